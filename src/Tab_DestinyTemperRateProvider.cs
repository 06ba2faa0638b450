/*
 * Declares a typed DataInstance over Tab_DestinyTemperRate rows; everything else is inherited.
 */
using Shark;

namespace Shark 
{ 
    public class Tab_DestinyTemperRateProvider : DataInstance<Tab_DestinyTemperRate>
    {
	}

} 
