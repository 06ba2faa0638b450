using UnityEngine;

namespace Shark
{
    // Data provider

    public class Tab_SYHJingXiShiKeBaseProvider : DataInstance<Tab_SYHJingXiShiKeBase>
    {
		
    }
}
