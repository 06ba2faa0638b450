/*
 * Names the DataInstance collection for Tab_MonitorBase rows; it adds no members of its own.
 */
namespace Shark
{
	public class Tab_MonitorBaseProvider : DataInstance<Tab_MonitorBase>
	{
	}
}
