namespace Shark
{
    /// <summary>
    /// 数据单例类  功能礼包
    /// </summary>
	public class Tab_IapGiftProvider : DataInstance<Tab_IapGift>
	{
	}
}
