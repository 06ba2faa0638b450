/*
 * Names the DataInstance base specialised for Tab_EquipCollectClass rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipCollectClassProvider:DataInstance<Tab_EquipCollectClass>
    {
    }
}
