namespace Shark
{
	/// <summary>
	/// Binds the generic DataInstance base to Tab_StoryPlayerEffect rows, adding no members.
	/// </summary>
	public class Tab_StoryPlayerEffectProvider : DataInstance<Tab_StoryPlayerEffect>
    {
	}
}
