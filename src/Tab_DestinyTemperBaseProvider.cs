/*
 * Declares a typed DataInstance over Tab_DestinyTemperBase rows; everything else is inherited.
 */
using Shark;

namespace Shark 
{ 
    public class Tab_DestinyTemperBaseProvider : DataInstance<Tab_DestinyTemperBase>
    {
	}

} 
