/*
 * Declares the DataInstance specialisation for Tab_MissionCopyScene rows, with no members of its
 * own.
 */
namespace Shark
{
    public class Tab_MissionCopySceneProvider : DataInstance<Tab_MissionCopyScene>
    {       
    }
}
