/*
 * Provider over Tab_SYHYuanBaoInvestType rows, with all of its behavior inherited from
 * DataInstance.
 */
namespace Shark
{
	public class Tab_SYHYuanBaoInvestTypeProvider : DataInstance<Tab_SYHYuanBaoInvestType>
	{
	}
}
