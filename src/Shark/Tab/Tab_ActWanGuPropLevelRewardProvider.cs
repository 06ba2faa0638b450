namespace Shark
{
    /// <summary>
    /// Tab_ActWanGuPropLevelReward 提供器（自动生成).
    /// </summary>
    public class Tab_ActWanGuPropLevelRewardProvider : DataInstance<Tab_ActWanGuPropLevelReward>
    {
    }
}
