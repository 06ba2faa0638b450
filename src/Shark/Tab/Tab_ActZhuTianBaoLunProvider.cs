namespace Shark
{
    /// <summary>
    /// Tab_ActZhuTianBaoLun 提供器（自动生成).
    /// </summary>
    public class Tab_ActZhuTianBaoLunProvider : DataInstance<Tab_ActZhuTianBaoLun>
    {
    }
}
