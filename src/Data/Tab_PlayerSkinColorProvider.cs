namespace Shark
{
    /// <summary>
    /// Typed data instance for Tab_PlayerSkinColor rows; declares no members of its own.
    /// </summary>
    public class Tab_PlayerSkinColorProvider : DataInstance<Tab_PlayerSkinColor>
    {
    }
}
