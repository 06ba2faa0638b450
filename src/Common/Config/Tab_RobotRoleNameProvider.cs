/*
 * Specializes DataInstance for Tab_RobotRoleName rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_RobotRoleNameProvider:DataInstance<Tab_RobotRoleName>
	{
	}
}
