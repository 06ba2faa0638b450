/*
 * Provider over Tab_SYHZaDanPingGuo rows, with all of its behavior inherited from DataInstance.
 */
namespace Shark
{
	public class Tab_SYHZaDanPingGuoProvider : DataInstance<Tab_SYHZaDanPingGuo>
	{
	}
}
