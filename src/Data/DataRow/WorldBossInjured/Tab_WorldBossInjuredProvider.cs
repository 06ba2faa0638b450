using UnityEngine;

namespace Shark
{
    // Data provider

    public class Tab_WorldBossInjuredProvider : DataInstance<Tab_WorldBossInjured>
    {
		
    }
}
