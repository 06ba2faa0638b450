/*
 * Binds Tab_GodWeaponLevel rows to the generic DataInstance base, adding no members.
 */
namespace Shark
{
    public class Tab_GodWeaponLevelProvider : DataInstance<Tab_GodWeaponLevel>
    {
    }
}
