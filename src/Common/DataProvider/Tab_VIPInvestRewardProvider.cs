using UnityEngine;

namespace Shark
{
public class Tab_VIPInvestRewardProvider : DataInstance<Tab_VIPInvestReward>
{
}

}
