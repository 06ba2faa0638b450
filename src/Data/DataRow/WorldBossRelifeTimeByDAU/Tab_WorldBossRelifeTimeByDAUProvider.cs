using UnityEngine;

namespace Shark
{
    // Data provider

    public class Tab_WorldBossRelifeTimeByDAUProvider : DataInstance<Tab_WorldBossRelifeTimeByDAU>
    {
		
    }
}
