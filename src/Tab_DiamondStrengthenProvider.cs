/*
 * Declares a typed DataInstance over Tab_DiamondStrengthen rows; everything else is inherited.
 */
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondStrengthenProvider : DataInstance<Tab_DiamondStrengthen>
    {
	}

} 
