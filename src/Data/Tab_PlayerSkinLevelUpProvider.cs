namespace Shark
{
    /// <summary>
    /// Typed data instance for Tab_PlayerSkinLevelUp rows; declares no members of its own.
    /// </summary>
    public class Tab_PlayerSkinLevelUpProvider : DataInstance<Tab_PlayerSkinLevelUp>
    {
    }
}
