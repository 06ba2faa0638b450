namespace Shark
{
    /// <summary>
    /// Tab_ActivityPoint 提供器（自动生成).
    /// </summary>
    public class Tab_ActivityPointProvider : DataInstance<Tab_ActivityPoint>
    {
    }
}
