/*
 * Specialises DataInstance for Tab_FindRewardClass records without adding any members.
 */
namespace Shark
{
	public class Tab_FindRewardClassProvider : DataInstance<Tab_FindRewardClass>
	{
	}
}
