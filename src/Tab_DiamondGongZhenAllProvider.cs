/*
 * Declares a typed DataInstance over Tab_DiamondGongZhenAll rows; everything else is inherited.
 */
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondGongZhenAllProvider : DataInstance<Tab_DiamondGongZhenAll>
    {
	}

} 
