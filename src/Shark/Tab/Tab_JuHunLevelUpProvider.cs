namespace Shark
{
	/// <summary>
	/// Specialises DataInstance for Tab_JuHunLevelUp rows and declares nothing else.
	/// </summary>
	public class Tab_JuHunLevelUpProvider : DataInstance<Tab_JuHunLevelUp>
	{
	}
}
