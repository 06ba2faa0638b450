using UnityEngine;

namespace Shark
{
    // Data provider

    public class Tab_WorldCupCountryRewardProvider : DataInstance<Tab_WorldCupCountryReward>
    {
		
    }
}
