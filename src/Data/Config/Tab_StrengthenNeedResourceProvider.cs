namespace Shark
{
	/// <summary>
	/// Binds the generic DataInstance base to Tab_StrengthenNeedResource rows, adding no members.
	/// </summary>
	public class Tab_StrengthenNeedResourceProvider : DataInstance<Tab_StrengthenNeedResource>
    {
	}
}
