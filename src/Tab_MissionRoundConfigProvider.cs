/*
 * Closes DataInstance over Tab_MissionRoundConfig rows, adding no members.
 */
namespace Shark
{
public class Tab_MissionRoundConfigProvider : DataInstance<Tab_MissionRoundConfig>
{
}
}
