/*
 * Specializes DataInstance for Tab_RebateChannelKey rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_RebateChannelKeyProvider:DataInstance<Tab_RebateChannelKey>
	{
	}
}
