namespace Shark
{
    /// <summary>
    /// 数据单例类  影响包
    /// </summary>
	public class Tab_ImpactProvider : DataInstance<Tab_Impact>
	{
	}
}
