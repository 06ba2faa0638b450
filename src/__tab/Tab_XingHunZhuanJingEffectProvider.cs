/*
 * Declares an empty DataInstance subclass over Tab_XingHunZhuanJingEffect rows.
 */
namespace Shark
{
    public class Tab_XingHunZhuanJingEffectProvider : DataInstance<Tab_XingHunZhuanJingEffect>
    {

	
    }
}
