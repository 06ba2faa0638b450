/*
 * Closes DataInstance over Tab_MondayLuckDrawItem rows, adding no members.
 */
namespace Shark
{
public class Tab_MondayLuckDrawItemProvider : DataInstance<Tab_MondayLuckDrawItem>
{
}
}
