/*
 * Gives Tab_AttrBase rows a provider type by closing DataInstance over them.
 */
namespace Shark
{
	public class Tab_AttrBaseProvider : DataInstance<Tab_AttrBase>
	{
	}
}
