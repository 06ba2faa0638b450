namespace Shark
{
	/// <summary>
	/// Gives DataInstance the Tab_KaiFuPaiHang row type and declares no members.
	/// </summary>
	public class Tab_KaiFuPaiHangProvider : DataInstance<Tab_KaiFuPaiHang>
	{
	}
}
