/*
 * Table type for Tab_teQuanGain rows, adding nothing to DataInstance.
 */
namespace Shark
{
	public class Tab_teQuanGainProvider : DataInstance<Tab_teQuanGain>
	{
	}
}
