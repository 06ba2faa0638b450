namespace Shark
{
    /// <summary>
    /// Specializes DataInstance for Tab_JieyuanBoxWeight rows, adding no members.
    /// </summary>
    public class Tab_JieyuanBoxWeightProvider : DataInstance<Tab_JieyuanBoxWeight>
    {
    }
}
