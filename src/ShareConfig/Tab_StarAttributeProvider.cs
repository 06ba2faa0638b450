namespace Shark
{    public class Tab_StarAttributeProvider : DataInstance<Tab_StarAttribute>
    {  
    	
	}
}
