/*
 * Declares a typed DataInstance over Tab_DiamondGongZhen rows; everything else is inherited.
 */
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondGongZhenProvider : DataInstance<Tab_DiamondGongZhen>
    {
	}

} 
