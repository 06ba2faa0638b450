/*
 * Names the DataInstance base specialised for Tab_EquipCollectSuit rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipCollectSuitProvider:DataInstance<Tab_EquipCollectSuit>
    {
    }
}
