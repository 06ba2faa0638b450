namespace Shark
{
	/// <summary>
	/// Provider for Tab_ZhanLingLibao rows; it adds nothing to DataInstance.
	/// </summary>
	public class Tab_ZhanLingLibaoProvider : DataInstance<Tab_ZhanLingLibao>
	{
	}
}
