/*
 * Specializes DataInstance for Tab_EquipExhibition rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipExhibitionProvider : DataInstance<Tab_EquipExhibition>
    {
    }
}
