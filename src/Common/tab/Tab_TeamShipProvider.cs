/*
 * Table type for Tab_TeamShip rows, adding nothing to DataInstance.
 */
namespace Shark
{
	public class Tab_TeamShipProvider : DataInstance<Tab_TeamShip>
	{
	}
}
