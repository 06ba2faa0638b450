/*
 * Declares an empty DataInstance subclass over Tab_XingHunZhuanJingLevelUp rows.
 */
namespace Shark
{
    public class Tab_XingHunZhuanJingLevelUpProvider : DataInstance<Tab_XingHunZhuanJingLevelUp>
    {

	
    }
}
