namespace Shark
{
    /// <summary>
    /// 数据单例类  降临聚魂
    /// </summary>
	public class Tab_HunJiangJuHunProvider : DataInstance<Tab_HunJiangJuHun>
	{
	}
}
