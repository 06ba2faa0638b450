namespace Shark
{
	/// <summary>
	/// Binds the generic DataInstance base to Tab_StrLoading rows, adding no members.
	/// </summary>
	public class Tab_StrLoadingProvider : DataInstance<Tab_StrLoading>
    {
	}
}
