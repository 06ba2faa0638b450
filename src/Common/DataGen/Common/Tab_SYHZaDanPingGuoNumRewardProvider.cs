/*
 * Provider over Tab_SYHZaDanPingGuoNumReward rows, with all of its behavior inherited from
 * DataInstance.
 */
namespace Shark
{
	public class Tab_SYHZaDanPingGuoNumRewardProvider : DataInstance<Tab_SYHZaDanPingGuoNumReward>
	{
	}
}
