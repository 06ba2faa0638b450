/*
 * Reads only the first tab-separated column of a row as Id, and the provider binds this row type
 * to DataInstance.
 */
using Shark;

namespace Shark
{
    public class Tab_SYHJuBaoPenPrizeProvider : DataInstance<Tab_SYHJuBaoPenPrize> { };

    public class Tab_SYHJuBaoPenPrize : IDataUnit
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
