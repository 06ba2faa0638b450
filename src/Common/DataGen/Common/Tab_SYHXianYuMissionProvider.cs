/*
 * Provider over Tab_SYHXianYuMission rows, with all of its behavior inherited from DataInstance.
 */
namespace Shark
{
	public class Tab_SYHXianYuMissionProvider : DataInstance<Tab_SYHXianYuMission>
	{
	}
}
