/*
 * Specializes DataInstance for Tab_EquipCompoundTypeShenZhuang rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipCompoundTypeShenZhuangProvider : DataInstance<Tab_EquipCompoundTypeShenZhuang>
    {
    }
}
