/*
 * A DataInstance over Tab_baiwanjijie2 rows, with no members of its own.
 */
namespace Shark {
	public class Tab_baiwanjijie2Provider : DataInstance<Tab_baiwanjijie2>
	{
	}
}
