/*
 * Names the DataInstance base specialised for Tab_EquipCollectBase rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipCollectBaseProvider:DataInstance<Tab_EquipCollectBase>
    {
    }
}
