namespace Shark
{    public class Tab_StarmapBaseProvider : DataInstance<Tab_StarmapBase>
    {  
    	
	}
}
