namespace Shark
{
    /// <summary>
    /// Tab_ActivityShowBase 提供器（自动生成).
    /// </summary>
    public class Tab_ActivityShowBaseProvider : DataInstance<Tab_ActivityShowBase>
    {
    }
}
