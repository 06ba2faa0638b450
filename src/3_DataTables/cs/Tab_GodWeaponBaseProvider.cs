/*
 * Binds Tab_GodWeaponBase rows to the generic DataInstance base, adding no members.
 */
namespace Shark
{
    public class Tab_GodWeaponBaseProvider : DataInstance<Tab_GodWeaponBase>
    {
    }
}
