namespace Shark
{
    /// <summary>
    /// Specializes DataInstance for Tab_LevelSealItemExp rows, adding no members.
    /// </summary>
    public class Tab_LevelSealItemExpProvider : DataInstance<Tab_LevelSealItemExp>
    {
    }
}
