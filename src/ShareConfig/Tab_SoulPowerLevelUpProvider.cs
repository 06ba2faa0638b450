namespace Shark
{    public class Tab_SoulPowerLevelUpProvider : DataInstance<Tab_SoulPowerLevelUp>
    {  
    	
	}
}
