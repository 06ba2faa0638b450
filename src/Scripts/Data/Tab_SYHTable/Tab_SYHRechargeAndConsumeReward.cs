using Shark;

namespace Shark
{
    public class Tab_SYHRechargeAndConsumeRewardProvider : DataInstance<Tab_SYHRechargeAndConsumeReward> { };

}
