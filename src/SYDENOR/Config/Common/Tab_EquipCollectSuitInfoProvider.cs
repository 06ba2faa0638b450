/*
 * Specializes DataInstance for Tab_EquipCollectSuitInfo rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipCollectSuitInfoProvider : DataInstance<Tab_EquipCollectSuitInfo>
    {
    }
}
