namespace Shark
{
    /// <summary>
    /// Typed data instance for Tab_PlayerSkinBase rows; declares no members of its own.
    /// </summary>
    public class Tab_PlayerSkinBaseProvider : DataInstance<Tab_PlayerSkinBase>
    {
    }
}
