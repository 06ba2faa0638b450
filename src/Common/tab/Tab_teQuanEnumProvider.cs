/*
 * Table type for Tab_teQuanEnum rows, adding nothing to DataInstance.
 */
namespace Shark
{
	public class Tab_teQuanEnumProvider : DataInstance<Tab_teQuanEnum>
	{
	}
}
