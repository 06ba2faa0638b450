/*
 * Specializes DataInstance for Tab_EquipFavPoint rows and adds no members.
 */
namespace Shark
{
    public class Tab_EquipFavPointProvider : DataInstance<Tab_EquipFavPoint>
    {
    }
}
