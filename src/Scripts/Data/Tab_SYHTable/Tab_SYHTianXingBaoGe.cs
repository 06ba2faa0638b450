/*
 * Parses the first tab-separated column as Id, and any later columns are ignored. The provider
 * binds it to DataInstance.
 */
using Shark;

namespace Shark
{
    public class Tab_SYHTianXingBaoGeProvider : DataInstance<Tab_SYHTianXingBaoGe> { };

    public class Tab_SYHTianXingBaoGe : IDataUnit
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
