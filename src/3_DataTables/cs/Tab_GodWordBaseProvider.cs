/*
 * Binds Tab_GodWordBase rows to the generic DataInstance base, adding no members.
 */
namespace Shark
{
    public class Tab_GodWordBaseProvider : DataInstance<Tab_GodWordBase>
    {
    }
}
