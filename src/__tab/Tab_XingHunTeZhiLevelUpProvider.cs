namespace Shark
{
    public class Tab_XingHunTeZhiLevelUpProvider : DataInstance<Tab_XingHunTeZhiLevelUp>
    {

	
    }
}
