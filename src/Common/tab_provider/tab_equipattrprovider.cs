/*
 * Names the DataInstance base specialised for Tab_EquipAttr rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipAttrProvider:DataInstance<Tab_EquipAttr>
    {
    }
}
