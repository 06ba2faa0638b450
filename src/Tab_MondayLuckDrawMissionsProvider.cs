/*
 * Closes DataInstance over Tab_MondayLuckDrawMissions rows, adding no members.
 */
namespace Shark
{
public class Tab_MondayLuckDrawMissionsProvider : DataInstance<Tab_MondayLuckDrawMissions>
{
}
}
