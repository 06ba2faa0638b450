/*
 * Provider over Tab_SYHYuanBaoInvest rows, with all of its behavior inherited from DataInstance.
 */
namespace Shark
{
	public class Tab_SYHYuanBaoInvestProvider : DataInstance<Tab_SYHYuanBaoInvest>
	{
	}
}
