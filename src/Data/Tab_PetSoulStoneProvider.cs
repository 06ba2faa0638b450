namespace Shark
{
    /// <summary>
    /// Typed data instance for Tab_PetSoulStone rows; declares no members of its own.
    /// </summary>
    public class Tab_PetSoulStoneProvider : DataInstance<Tab_PetSoulStone>
    {
    }
}
