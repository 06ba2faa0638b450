namespace Shark
{
	/// <summary>
	/// Specialises DataInstance for Tab_KaiFuPaiHangType rows, adding no members.
	/// </summary>
	public class Tab_KaiFuPaiHangTypeProvider : DataInstance<Tab_KaiFuPaiHangType>
	{
	}
}
