/*
 * Specializes DataInstance for Tab_EquipPartZhuHunBaoShi rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipPartZhuHunBaoShiProvider : DataInstance<Tab_EquipPartZhuHunBaoShi>
    {
    }
}
