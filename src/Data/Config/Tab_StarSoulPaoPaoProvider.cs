namespace Shark
{
	/// <summary>
	/// Binds the generic DataInstance base to Tab_StarSoulPaoPao rows, adding no members.
	/// </summary>
	public class Tab_StarSoulPaoPaoProvider : DataInstance<Tab_StarSoulPaoPao>
    {
	}
}
