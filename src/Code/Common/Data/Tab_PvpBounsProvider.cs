/*
 * Names the DataInstance collection for Tab_PvpBouns rows; it adds no members of its own.
 */
namespace Shark
{
	public class Tab_PvpBounsProvider : DataInstance<Tab_PvpBouns>
	{
	}
}
