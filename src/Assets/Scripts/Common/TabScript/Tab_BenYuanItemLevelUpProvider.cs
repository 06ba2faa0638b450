/*
 * A DataInstance over Tab_BenYuanItemLevelUp rows, with no members of its own.
 */
namespace Shark {
	public class Tab_BenYuanItemLevelUpProvider : DataInstance<Tab_BenYuanItemLevelUp>
	{
	}
}
