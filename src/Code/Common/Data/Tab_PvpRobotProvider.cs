/*
 * Names the DataInstance collection for Tab_PvpRobot rows; it adds no members of its own.
 */
namespace Shark
{
	public class Tab_PvpRobotProvider : DataInstance<Tab_PvpRobot>
	{
	}
}
