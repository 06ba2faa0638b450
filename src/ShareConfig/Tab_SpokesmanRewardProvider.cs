namespace Shark
{    public class Tab_SpokesmanRewardProvider : DataInstance<Tab_SpokesmanReward>
    {  
    	
	}
}
