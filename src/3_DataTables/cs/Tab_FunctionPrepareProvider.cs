/*
 * Binds Tab_FunctionPrepare rows to the generic DataInstance base, adding no members.
 */
namespace Shark
{
    public class Tab_FunctionPrepareProvider : DataInstance<Tab_FunctionPrepare>
    {
    }
}
