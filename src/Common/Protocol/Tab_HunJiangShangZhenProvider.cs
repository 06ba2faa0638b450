namespace Shark
{
    /// <summary>
    /// 数据单例类  武将上阵
    /// </summary>
	public class Tab_HunJiangShangZhenProvider : DataInstance<Tab_HunJiangShangZhen>
	{
	}
}
