/*
 * Declares the DataInstance specialisation for Tab_MissionEnterArea rows, with no members of its
 * own.
 */
namespace Shark
{
    public class Tab_MissionEnterAreaProvider : DataInstance<Tab_MissionEnterArea>
    {       
    }
}
