namespace Shark
{
	/// <summary>
	/// Gives Tab_ZheKouShangDian rows a provider type by closing DataInstance over them.
	/// </summary>
	public class Tab_ZheKouShangDianProvider : DataInstance<Tab_ZheKouShangDian>
	{
	}
}
