namespace Shark
{
    /// <summary>
    /// Tab_ActWanGuMissionClass 提供器（自动生成).
    /// </summary>
    public class Tab_ActWanGuMissionClassProvider : DataInstance<Tab_ActWanGuMissionClass>
    {
    }
}
