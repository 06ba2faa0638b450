/*
 * Reads the first tab-separated column as Id, and the provider binds this row type to
 * DataInstance.
 */
using Shark;

namespace Shark
{
    public class Tab_SYHNiuDanJiProvider : DataInstance<Tab_SYHNiuDanJi> { };

    public class Tab_SYHNiuDanJi : IDataUnit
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
