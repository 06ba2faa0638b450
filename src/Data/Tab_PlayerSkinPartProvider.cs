namespace Shark
{
    /// <summary>
    /// Typed data instance for Tab_PlayerSkinPart rows; declares no members of its own.
    /// </summary>
    public class Tab_PlayerSkinPartProvider : DataInstance<Tab_PlayerSkinPart>
    {
    }
}
