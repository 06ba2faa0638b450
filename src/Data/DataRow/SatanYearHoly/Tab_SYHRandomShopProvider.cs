using UnityEngine;

namespace Shark
{
    // Data provider

    public class Tab_SYHRandomShopProvider : DataInstance<Tab_SYHRandomShop>
    {
		
    }
}
