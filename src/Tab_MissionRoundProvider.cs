/*
 * Closes DataInstance over Tab_MissionRound rows, adding no members.
 */
namespace Shark
{
public class Tab_MissionRoundProvider : DataInstance<Tab_MissionRound>
{
}
}
