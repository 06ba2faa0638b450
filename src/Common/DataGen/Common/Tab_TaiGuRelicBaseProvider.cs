/*
 * Provider over Tab_TaiGuRelicBase rows, with all of its behavior inherited from DataInstance.
 */
namespace Shark
{
	public class Tab_TaiGuRelicBaseProvider : DataInstance<Tab_TaiGuRelicBase>
	{
	}
}
