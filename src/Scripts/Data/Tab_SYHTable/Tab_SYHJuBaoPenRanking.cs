/*
 * Parses just the leading tab-separated column as Id, and the provider class binds this row type
 * to DataInstance.
 */
using Shark;

namespace Shark
{
    public class Tab_SYHJuBaoPenRankingProvider : DataInstance<Tab_SYHJuBaoPenRanking> { };

    public class Tab_SYHJuBaoPenRanking : IDataUnit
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
