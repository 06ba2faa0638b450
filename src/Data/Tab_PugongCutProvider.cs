namespace Shark
{
    /// <summary>
    /// Typed data instance for Tab_PugongCut rows; declares no members of its own.
    /// </summary>
    public class Tab_PugongCutProvider : DataInstance<Tab_PugongCut>
    {
    }
}
