/*
 * Specializes DataInstance for Tab_EquipExtraAttr rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipExtraAttrProvider : DataInstance<Tab_EquipExtraAttr>
    {
    }
}
