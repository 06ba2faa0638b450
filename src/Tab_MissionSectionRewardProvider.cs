/*
 * Closes DataInstance over Tab_MissionSectionReward rows, adding no members.
 */
namespace Shark
{
public class Tab_MissionSectionRewardProvider : DataInstance<Tab_MissionSectionReward>
{
}
}
