/*
 * Binds Tab_GodWordCharm rows to the generic DataInstance base, adding no members.
 */
namespace Shark
{
    public class Tab_GodWordCharmProvider : DataInstance<Tab_GodWordCharm>
    {
    }
}
