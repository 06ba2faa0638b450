namespace Shark
{
	/// <summary>
	/// Binds the generic DataInstance base to Tab_SkillDemonstration rows, adding no members.
	/// </summary>
	public class Tab_SkillDemonstrationProvider : DataInstance<Tab_SkillDemonstration>
    {
	}
}
