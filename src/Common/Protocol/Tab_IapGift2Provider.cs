namespace Shark
{
    /// <summary>
    /// 数据单例类  功能礼包2
    /// </summary>
	public class Tab_IapGift2Provider : DataInstance<Tab_IapGift2>
	{
	}
}
