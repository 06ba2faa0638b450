namespace Shark
{
    /// <summary>
    /// 数据单例类  寻宝
    /// </summary>
	public class Tab_HunJiangXunBaoProvider : DataInstance<Tab_HunJiangXunBao>
	{
	}
}
