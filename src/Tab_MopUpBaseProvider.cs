/*
 * Closes DataInstance over Tab_MopUpBase rows, adding no members.
 */
namespace Shark
{
public class Tab_MopUpBaseProvider : DataInstance<Tab_MopUpBase>
{
}
}
