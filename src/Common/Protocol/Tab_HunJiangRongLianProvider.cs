namespace Shark
{
    /// <summary>
    /// 数据单例类  兵器熔炼
    /// </summary>
	public class Tab_HunJiangRongLianProvider : DataInstance<Tab_HunJiangRongLian>
	{
	}
}
