/*
 * Specializes DataInstance for Tab_EquipFusionAttr rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipFusionAttrProvider : DataInstance<Tab_EquipFusionAttr>
    {
    }
}
