/*
 * Keeps only the first tab-separated column of a row, parsed as Id, and the provider class binds
 * this row type to DataInstance.
 */
using Shark;

namespace Shark
{
    public class Tab_SYHRechargeAndConsumeRewardProvider : DataInstance<Tab_SYHRechargeAndConsumeReward> { };

    public class Tab_SYHRechargeAndConsumeReward : IDataUnit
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
