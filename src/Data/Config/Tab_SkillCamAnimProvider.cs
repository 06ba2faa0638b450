namespace Shark
{
	/// <summary>
	/// Binds the generic DataInstance base to Tab_SkillCamAnim rows, adding no members.
	/// </summary>
	public class Tab_SkillCamAnimProvider : DataInstance<Tab_SkillCamAnim>
    {
	}
}
