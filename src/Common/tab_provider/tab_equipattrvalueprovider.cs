/*
 * Names the DataInstance base specialised for Tab_EquipAttrValue rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipAttrValueProvider:DataInstance<Tab_EquipAttrValue>
    {
    }
}
