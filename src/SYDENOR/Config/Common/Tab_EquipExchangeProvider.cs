/*
 * Specializes DataInstance for Tab_EquipExchange rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipExchangeProvider : DataInstance<Tab_EquipExchange>
    {
    }
}
