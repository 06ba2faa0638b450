/*
 * Specializes DataInstance for Tab_PvpRobotBase rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_PvpRobotBaseProvider:DataInstance<Tab_PvpRobotBase>
	{
	}
}
