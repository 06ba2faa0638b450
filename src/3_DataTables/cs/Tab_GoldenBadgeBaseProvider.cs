/*
 * Binds Tab_GoldenBadgeBase rows to the generic DataInstance base, adding no members.
 */
namespace Shark
{
    public class Tab_GoldenBadgeBaseProvider : DataInstance<Tab_GoldenBadgeBase>
    {
    }
}
