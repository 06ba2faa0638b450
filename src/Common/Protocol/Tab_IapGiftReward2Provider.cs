namespace Shark
{
    /// <summary>
    /// 数据单例类  功能礼包2之内容
    /// </summary>
	public class Tab_IapGiftReward2Provider : DataInstance<Tab_IapGiftReward2>
	{
	}
}
