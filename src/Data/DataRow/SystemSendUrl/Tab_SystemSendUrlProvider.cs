using UnityEngine;

namespace Shark
{
    // Data provider

    public class Tab_SystemSendUrlProvider : DataInstance<Tab_SystemSendUrl>
    {
		
    }
}
