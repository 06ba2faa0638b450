/*
 * A DataInstance over Tab_BlackCardSignInReward rows, with no members of its own.
 */
namespace Shark {
	public class Tab_BlackCardSignInRewardProvider : DataInstance<Tab_BlackCardSignInReward>
	{
	}
}
