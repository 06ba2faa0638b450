namespace Shark
{
	/// <summary>
	/// Provides the DataInstance container for Tab_JuHunAttr rows, with no added members.
	/// </summary>
	public class Tab_JuHunAttrProvider : DataInstance<Tab_JuHunAttr>
	{
	}
}
