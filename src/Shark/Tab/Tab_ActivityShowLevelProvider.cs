namespace Shark
{
    /// <summary>
    /// Tab_ActivityShowLevel 提供器（自动生成).
    /// </summary>
    public class Tab_ActivityShowLevelProvider : DataInstance<Tab_ActivityShowLevel>
    {
    }
}
