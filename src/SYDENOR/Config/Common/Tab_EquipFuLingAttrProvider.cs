/*
 * Specializes DataInstance for Tab_EquipFuLingAttr rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipFuLingAttrProvider : DataInstance<Tab_EquipFuLingAttr>
    {
    }
}
