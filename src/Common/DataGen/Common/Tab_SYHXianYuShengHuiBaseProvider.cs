/*
 * Provider over Tab_SYHXianYuShengHuiBase rows, with all of its behavior inherited from
 * DataInstance.
 */
namespace Shark
{
	public class Tab_SYHXianYuShengHuiBaseProvider : DataInstance<Tab_SYHXianYuShengHuiBase>
	{
	}
}
