using UnityEngine;

namespace Shark
{
    // Data provider

    public class Tab_WorldBossRelifeTimeProvider : DataInstance<Tab_WorldBossRelifeTime>
    {
		
    }
}
