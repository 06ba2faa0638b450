/*
 * Declares a typed DataInstance over Tab_DiamondCuiLian rows; everything else is inherited.
 */
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondCuiLianProvider : DataInstance<Tab_DiamondCuiLian>
    {
	}

} 
