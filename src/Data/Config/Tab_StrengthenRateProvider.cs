namespace Shark
{
	/// <summary>
	/// Binds the generic DataInstance base to Tab_StrengthenRate rows, adding no members.
	/// </summary>
	public class Tab_StrengthenRateProvider : DataInstance<Tab_StrengthenRate>
    {
	}
}
