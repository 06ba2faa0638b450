namespace Shark
{
    /// <summary>
    /// Specializes DataInstance for Tab_JuLingCopyScene rows, adding no members.
    /// </summary>
    public class Tab_JuLingCopySceneProvider : DataInstance<Tab_JuLingCopyScene>
    {
    }
}
