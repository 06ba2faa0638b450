namespace Shark
{
	/// <summary>
	/// Binds the generic DataInstance base to Tab_StrDictionary rows, adding no members.
	/// </summary>
	public class Tab_StrDictionaryProvider : DataInstance<Tab_StrDictionary>
    {
	}
}
