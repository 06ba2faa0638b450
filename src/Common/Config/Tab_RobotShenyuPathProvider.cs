/*
 * Specializes DataInstance for Tab_RobotShenyuPath rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_RobotShenyuPathProvider:DataInstance<Tab_RobotShenyuPath>
	{
	}
}
