namespace Shark
{    public class Tab_SoulPowerJieUpProvider : DataInstance<Tab_SoulPowerJieUp>
    {  
    	
	}
}
