/*
 * Closes DataInstance over Tab_MondayLuckDrawBase rows, adding no members.
 */
namespace Shark
{
public class Tab_MondayLuckDrawBaseProvider : DataInstance<Tab_MondayLuckDrawBase>
{
}
}
