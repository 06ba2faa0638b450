/*
 * Defines an empty DataInstance subclass and a row type whose Id comes from the first
 * tab-separated column, ignoring the other columns.
 */
namespace Shark
{
    public class Tab_XingHunTeZhiLevelUpProvider : DataInstance<Tab_XingHunTeZhiLevelUp>
    {

	
    }

    public class Tab_XingHunTeZhiLevelUp : IDataUnit
    {
        public int Id = 0;

        public void Load(string dataRow)
        {
            Id = int.Parse(dataRow.Split('\t')[0]);
        }

        public int GetId()
        {
            return Id;
        }
    }
}
