namespace Shark
{    public class Tab_StarCraftFightProvider : DataInstance<Tab_StarCraftFight>
    {  
    	
	}
}
