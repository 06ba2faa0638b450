/*
 * Specializes DataInstance for Tab_EquipPartZhuHun rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipPartZhuHunProvider : DataInstance<Tab_EquipPartZhuHun>
    {
    }
}
