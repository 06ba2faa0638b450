/*
 * Specializes DataInstance for Tab_EquipCompoundType rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipCompoundTypeProvider : DataInstance<Tab_EquipCompoundType>
    {
    }
}
