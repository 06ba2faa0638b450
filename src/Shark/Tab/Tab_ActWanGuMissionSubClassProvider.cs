namespace Shark
{
    /// <summary>
    /// Tab_ActWanGuMissionSubClass 提供器（自动生成).
    /// </summary>
    public class Tab_ActWanGuMissionSubClassProvider : DataInstance<Tab_ActWanGuMissionSubClass>
    {
    }
}
