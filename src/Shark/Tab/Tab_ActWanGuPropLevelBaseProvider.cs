namespace Shark
{
    /// <summary>
    /// Tab_ActWanGuPropLevelBase 提供器（自动生成).
    /// </summary>
    public class Tab_ActWanGuPropLevelBaseProvider : DataInstance<Tab_ActWanGuPropLevelBase>
    {
    }
}
