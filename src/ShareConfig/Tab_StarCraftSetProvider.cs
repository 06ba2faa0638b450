namespace Shark
{    public class Tab_StarCraftSetProvider : DataInstance<Tab_StarCraftSet>
    {  
    	
	}
}
