/*
 * Binds Tab_FuLiDaTing rows to the generic DataInstance base, adding no members.
 */
namespace Shark
{
    public class Tab_FuLiDaTingProvider : DataInstance<Tab_FuLiDaTing>
    {
    }
}
