/*
 * Gives Tab_AIConfig rows a provider type by closing DataInstance over them.
 */
namespace Shark
{
    public class Tab_AIConfigProvider : DataInstance<Tab_AIConfig>
    {
    }
}
