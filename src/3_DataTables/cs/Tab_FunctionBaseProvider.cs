/*
 * Binds Tab_FunctionBase rows to the generic DataInstance base, adding no members.
 */
namespace Shark
{
    public class Tab_FunctionBaseProvider : DataInstance<Tab_FunctionBase>
    {
    }
}
