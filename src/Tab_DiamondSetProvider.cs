/*
 * Declares a typed DataInstance over Tab_DiamondSet rows; everything else is inherited.
 */
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondSetProvider : DataInstance<Tab_DiamondSet>
    {
	}

} 
