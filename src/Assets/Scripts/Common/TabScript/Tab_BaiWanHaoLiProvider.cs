/*
 * A DataInstance over Tab_BaiWanHaoLi rows, with no members of its own.
 */
namespace Shark {
	public class Tab_BaiWanHaoLiProvider : DataInstance<Tab_BaiWanHaoLi>
	{
	}
}
