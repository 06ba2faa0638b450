namespace Shark
{    public class Tab_StarCraftMapProvider : DataInstance<Tab_StarCraftMap>
    {  
    	
	}
}
