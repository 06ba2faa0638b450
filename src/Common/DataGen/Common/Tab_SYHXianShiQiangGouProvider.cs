/*
 * Provider over Tab_SYHXianShiQiangGou rows, with all of its behavior inherited from DataInstance.
 */
namespace Shark
{
	public class Tab_SYHXianShiQiangGouProvider : DataInstance<Tab_SYHXianShiQiangGou>
	{
	}
}
