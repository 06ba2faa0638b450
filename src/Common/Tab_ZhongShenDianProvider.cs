/*
 * Gives Tab_ZhongShenDian rows a provider type by closing DataInstance over them.
 */
namespace Shark
{
	public class Tab_ZhongShenDianProvider : DataInstance<Tab_ZhongShenDian>
	{
	}
}
