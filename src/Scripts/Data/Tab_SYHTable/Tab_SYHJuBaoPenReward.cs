using Shark;

namespace Shark
{
    public class Tab_SYHJuBaoPenRewardProvider : DataInstance<Tab_SYHJuBaoPenReward> { };

}
