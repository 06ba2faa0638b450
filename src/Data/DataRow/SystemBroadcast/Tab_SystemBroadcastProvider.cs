using UnityEngine;

namespace Shark
{
    // Data provider

    public class Tab_SystemBroadcastProvider : DataInstance<Tab_SystemBroadcast>
    {
		
    }
}
