/*
 * Parses only the leading column of a tab-separated row as Id, and the provider binds this row
 * type to DataInstance.
 */
using Shark;

namespace Shark
{
    public class Tab_SYHQiYuanBaoGeProvider : DataInstance<Tab_SYHQiYuanBaoGe> { };

    public class Tab_SYHQiYuanBaoGe : IDataUnit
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
