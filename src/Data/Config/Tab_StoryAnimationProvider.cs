namespace Shark
{
	/// <summary>
	/// Binds the generic DataInstance base to Tab_StoryAnimation rows, adding no members.
	/// </summary>
	public class Tab_StoryAnimationProvider : DataInstance<Tab_StoryAnimation>
    {
	}
}
