namespace Shark
{
    /// <summary>
    /// Tab_ActWanGuMissionBase 提供器（自动生成).
    /// </summary>
    public class Tab_ActWanGuMissionBaseProvider : DataInstance<Tab_ActWanGuMissionBase>
    {
    }
}
