/*
 * Declares the DataInstance specialisation for Tab_MissionLootItem rows, with no members of its
 * own.
 */
namespace Shark
{
    public class Tab_MissionLootItemProvider : DataInstance<Tab_MissionLootItem>
    {       
    }
}
