/*
 * Names the DataInstance base specialised for Tab_EquipAttrRate rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipAttrRateProvider:DataInstance<Tab_EquipAttrRate>
    {
    }
}
