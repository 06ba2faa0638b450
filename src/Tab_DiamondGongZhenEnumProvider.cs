/*
 * Declares a typed DataInstance over Tab_DiamondGongZhenEnum rows; everything else is inherited.
 */
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondGongZhenEnumProvider : DataInstance<Tab_DiamondGongZhenEnum>
    {
	}

} 
