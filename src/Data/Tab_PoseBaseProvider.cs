namespace Shark
{
    /// <summary>
    /// Typed data instance for Tab_PoseBase rows; declares no members of its own.
    /// </summary>
    public class Tab_PoseBaseProvider : DataInstance<Tab_PoseBase>
    {
    }
}
