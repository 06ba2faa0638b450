/*
 * Table type for Tab_TheInherit rows, adding nothing to DataInstance.
 */
namespace Shark
{
	public class Tab_TheInheritProvider : DataInstance<Tab_TheInherit>
	{
	}
}
