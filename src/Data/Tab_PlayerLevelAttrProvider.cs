namespace Shark
{
    /// <summary>
    /// Adds no members; all behaviour comes from DataInstance&lt;Tab_PlayerLevelAttr&gt;.
    /// </summary>
    public class Tab_PlayerLevelAttrProvider : DataInstance<Tab_PlayerLevelAttr>
    {
    }
}
