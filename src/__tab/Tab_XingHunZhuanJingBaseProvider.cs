/*
 * Declares an empty DataInstance subclass over Tab_XingHunZhuanJingBase rows.
 */
namespace Shark
{
    public class Tab_XingHunZhuanJingBaseProvider : DataInstance<Tab_XingHunZhuanJingBase>
    {

	
    }
}
