namespace Shark
{
    /// <summary>
    /// Tab_ActivityPray 提供器（自动生成).
    /// </summary>
    public class Tab_ActivityPrayProvider : DataInstance<Tab_ActivityPray>
    {
    }
}
