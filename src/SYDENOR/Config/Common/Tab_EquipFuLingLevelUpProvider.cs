/*
 * Specializes DataInstance for Tab_EquipFuLingLevelUp rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipFuLingLevelUpProvider : DataInstance<Tab_EquipFuLingLevelUp>
    {
    }
}
