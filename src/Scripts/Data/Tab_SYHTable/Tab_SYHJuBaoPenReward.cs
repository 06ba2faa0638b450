/*
 * Takes the first tab-separated column as Id; a row with no tab is parsed whole. The provider
 * binds it to DataInstance.
 */
using Shark;

namespace Shark
{
    public class Tab_SYHJuBaoPenRewardProvider : DataInstance<Tab_SYHJuBaoPenReward> { };

    public class Tab_SYHJuBaoPenReward : IDataUnit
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
