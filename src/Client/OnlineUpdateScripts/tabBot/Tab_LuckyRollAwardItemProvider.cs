namespace Shark
{
    /// <summary>
    /// Specializes DataInstance for Tab_LuckyRollAwardItem rows, adding no members.
    /// </summary>
    public class Tab_LuckyRollAwardItemProvider : DataInstance<Tab_LuckyRollAwardItem>
    {
    }
}
