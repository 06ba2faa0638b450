using UnityEngine;

namespace Shark
{
    // Data provider

    public class Tab_TriggerActivityProvider : DataInstance<Tab_TriggerActivity>
    {
		
    }
}
