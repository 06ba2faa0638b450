/*
 * Specialises DataInstance for Tab_EternalTreasureReward records without adding any members.
 */
namespace Shark
{
	public class Tab_EternalTreasureRewardProvider : DataInstance<Tab_EternalTreasureReward>
	{
	}
}
