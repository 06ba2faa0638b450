namespace Shark
{
	/// <summary>
	/// Binds DataInstance to Tab_JuLingCSbase rows, adding no members of its own.
	/// </summary>
	public class Tab_JuLingCSbaseProvider : DataInstance<Tab_JuLingCSbase>
	{
	}
}
