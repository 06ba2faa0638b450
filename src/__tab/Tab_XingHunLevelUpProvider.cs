/*
 * Reads only the leading tab-separated column of each row into Id, and int.Parse throws if that
 * column is not an integer.
 */
namespace Shark
{
    public class Tab_XingHunLevelUpProvider : DataInstance<Tab_XingHunLevelUp>
    {

	
    }

    public class Tab_XingHunLevelUp : IDataUnit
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
