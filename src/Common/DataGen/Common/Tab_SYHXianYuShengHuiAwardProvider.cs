/*
 * Provider over Tab_SYHXianYuShengHuiAward rows, with all of its behavior inherited from
 * DataInstance.
 */
namespace Shark
{
	public class Tab_SYHXianYuShengHuiAwardProvider : DataInstance<Tab_SYHXianYuShengHuiAward>
	{
	}
}
