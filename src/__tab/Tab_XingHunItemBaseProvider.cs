/*
 * Defines a row type whose Id is the integer in its first tab-separated column, along with its
 * empty DataInstance subclass.
 */
namespace Shark
{
    public class Tab_XingHunItemBaseProvider : DataInstance<Tab_XingHunItemBase>
    {

	
    }

    public class Tab_XingHunItemBase : IDataUnit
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
