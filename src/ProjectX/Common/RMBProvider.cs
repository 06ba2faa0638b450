namespace Shark
{
	/// <summary>
	/// Lookup for Tab_RMB rows; all behavior is inherited from DataInstance.
	/// </summary>
	public class Tab_RMBProvider:DataInstance<Tab_RMB>
	{
	}
}//namespace Shark
