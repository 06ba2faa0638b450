/*
 * Names the DataInstance collection for Tab_MissionOperationNum rows; it adds no members of its
 * own.
 */
namespace Shark
{
	public class Tab_MissionOperationNumProvider : DataInstance<Tab_MissionOperationNum>
	{
	}
}
