namespace Shark
{
    /// <summary>
    /// Typed data instance for Tab_ProgressBase rows; declares no members of its own.
    /// </summary>
    public class Tab_ProgressBaseProvider : DataInstance<Tab_ProgressBase>
    {
    }
}
