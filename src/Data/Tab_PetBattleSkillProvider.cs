namespace Shark
{
    /// <summary>
    /// Adds no members; all behaviour comes from DataInstance&lt;Tab_PetBattleSkill&gt;.
    /// </summary>
    public class Tab_PetBattleSkillProvider : DataInstance<Tab_PetBattleSkill>
    {
    }
}
