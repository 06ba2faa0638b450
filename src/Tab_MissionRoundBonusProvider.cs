/*
 * Closes DataInstance over Tab_MissionRoundBonus rows, adding no members.
 */
namespace Shark
{
public class Tab_MissionRoundBonusProvider : DataInstance<Tab_MissionRoundBonus>
{
}
}
