namespace Shark
{    public class Tab_SoulPowerDecomposeProvider : DataInstance<Tab_SoulPowerDecompose>
    {  
    	
	}
}
