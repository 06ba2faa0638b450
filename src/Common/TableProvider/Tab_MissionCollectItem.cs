/*
 * Declares the DataInstance specialisation for Tab_MissionCollectItem rows, with no members of its
 * own.
 */
namespace Shark
{
    public class Tab_MissionCollectItemProvider : DataInstance<Tab_MissionCollectItem>
    {       
    }
}
