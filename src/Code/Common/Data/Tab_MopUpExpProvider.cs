/*
 * Names the DataInstance collection for Tab_MopUpExp rows; it adds no members of its own.
 */
namespace Shark
{
	public class Tab_MopUpExpProvider : DataInstance<Tab_MopUpExp>
	{
	}
}
