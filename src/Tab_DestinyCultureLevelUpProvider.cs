/*
 * Declares a typed DataInstance over Tab_DestinyCultureLevelUp rows; everything else is inherited.
 */
using Shark;

namespace Shark 
{ 
    public class Tab_DestinyCultureLevelUpProvider : DataInstance<Tab_DestinyCultureLevelUp>
    {
	}

} 
