/*
 * Closes DataInstance over Tab_MissionRoundLevel rows, adding no members.
 */
namespace Shark
{
public class Tab_MissionRoundLevelProvider : DataInstance<Tab_MissionRoundLevel>
{
}
}
