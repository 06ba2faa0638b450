/*
 * Names the DataInstance collection for Tab_NpcPatrolPath rows; it adds no members of its own.
 */
namespace Shark
{
	public class Tab_NpcPatrolPathProvider : DataInstance<Tab_NpcPatrolPath>
	{
	}
}
