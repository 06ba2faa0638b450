/*
 * Closes DataInstance over Tab_MissionRoundCommit rows, adding no members.
 */
namespace Shark
{
public class Tab_MissionRoundCommitProvider : DataInstance<Tab_MissionRoundCommit>
{
}
}
