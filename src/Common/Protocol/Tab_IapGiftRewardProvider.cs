namespace Shark
{
    /// <summary>
    /// 数据单例类  iap礼包之内容
    /// </summary>
	public class Tab_IapGiftRewardProvider : DataInstance<Tab_IapGiftReward>
	{
	}
}
