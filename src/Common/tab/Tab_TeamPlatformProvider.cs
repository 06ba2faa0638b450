/*
 * Table type for Tab_TeamPlatform rows, adding nothing to DataInstance.
 */
namespace Shark
{
	public class Tab_TeamPlatformProvider : DataInstance<Tab_TeamPlatform>
	{
	}
}
