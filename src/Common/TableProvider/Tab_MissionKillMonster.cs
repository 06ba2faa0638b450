/*
 * Declares the DataInstance specialisation for Tab_MissionKillMonster rows, with no members of its
 * own.
 */
namespace Shark
{
    public class Tab_MissionKillMonsterProvider : DataInstance<Tab_MissionKillMonster>
    {       
    }
}
