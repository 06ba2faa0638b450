/*
 * A DataInstance over Tab_BenYuanItemBase rows, with no members of its own.
 */
namespace Shark {
	public class Tab_BenYuanItemBaseProvider : DataInstance<Tab_BenYuanItemBase>
	{
	}
}
