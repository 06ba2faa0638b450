/*
 * Specializes DataInstance for Tab_EquipFusionBase rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipFusionBaseProvider : DataInstance<Tab_EquipFusionBase>
    {
    }
}
