/*
 * Declares a typed DataInstance over Tab_EmotionBase rows; everything else is inherited.
 */
using Shark;

namespace Shark 
{ 
    public class Tab_EmotionBaseProvider : DataInstance<Tab_EmotionBase>
    {
	}

} 
