/*
 * Provider over Tab_SYHXianYuQmlh rows, with all of its behavior inherited from DataInstance.
 */
namespace Shark
{
	public class Tab_SYHXianYuQmlhProvider : DataInstance<Tab_SYHXianYuQmlh>
	{
	}
}
