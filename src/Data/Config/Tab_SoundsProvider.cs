namespace Shark
{
	/// <summary>
	/// Binds the generic DataInstance base to Tab_Sounds rows, adding no members.
	/// </summary>
	public class Tab_SoundsProvider : DataInstance<Tab_Sounds>
    {
	}
}
