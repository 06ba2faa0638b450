/*
 * Declares a typed DataInstance over Tab_DestinyBloodLevelUp rows; everything else is inherited.
 */
using Shark;

namespace Shark 
{ 
    public class Tab_DestinyBloodLevelUpProvider : DataInstance<Tab_DestinyBloodLevelUp>
    {
	}

} 
