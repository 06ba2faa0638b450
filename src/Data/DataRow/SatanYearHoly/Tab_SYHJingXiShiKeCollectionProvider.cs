using UnityEngine;

namespace Shark
{
    // Data provider

    public class Tab_SYHJingXiShiKeCollectionProvider : DataInstance<Tab_SYHJingXiShiKeCollection>
    {
		
    }
}
