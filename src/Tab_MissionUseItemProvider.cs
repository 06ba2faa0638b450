/*
 * Closes DataInstance over Tab_MissionUseItem rows, adding no members.
 */
namespace Shark
{
public class Tab_MissionUseItemProvider : DataInstance<Tab_MissionUseItem>
{
}
}
