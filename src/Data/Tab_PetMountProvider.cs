namespace Shark
{
    /// <summary>
    /// Typed data instance for Tab_PetMount rows; declares no members of its own.
    /// </summary>
    public class Tab_PetMountProvider : DataInstance<Tab_PetMount>
    {
    }
}
