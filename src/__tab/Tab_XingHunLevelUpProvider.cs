namespace Shark
{
    public class Tab_XingHunLevelUpProvider : DataInstance<Tab_XingHunLevelUp>
    {

	
    }
}
