namespace Shark
{
    public class Tab_XianYuZhiYiUnlockLevelUpProvider : DataInstance<Tab_XianYuZhiYiUnlockLevelUp>
    {

	
    }
}
