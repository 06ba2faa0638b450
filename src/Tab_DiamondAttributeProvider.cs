/*
 * Declares a typed DataInstance over Tab_DiamondAttribute rows; everything else is inherited.
 */
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondAttributeProvider : DataInstance<Tab_DiamondAttribute>
    {
	}

} 
