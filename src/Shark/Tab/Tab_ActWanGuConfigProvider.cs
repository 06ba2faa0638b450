namespace Shark
{
    /// <summary>
    /// Tab_ActWanGuConfig 提供器（自动生成).
    /// </summary>
    public class Tab_ActWanGuConfigProvider : DataInstance<Tab_ActWanGuConfig>
    {
    }
}
