/*
 * Declares a typed DataInstance over Tab_DiamondBase rows; everything else is inherited.
 */
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondBaseProvider : DataInstance<Tab_DiamondBase>
    {
	}

} 
