using UnityEngine;

namespace Shark
{
    // Data provider

    public class Tab_TransmitProvider : DataInstance<Tab_Transmit>
    {
		
    }
}
