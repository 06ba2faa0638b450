/*
 * Binds Tab_GoldCopyAward rows to the generic DataInstance base, adding no members.
 */
namespace Shark
{
    public class Tab_GoldCopyAwardProvider : DataInstance<Tab_GoldCopyAward>
    {
    }
}
