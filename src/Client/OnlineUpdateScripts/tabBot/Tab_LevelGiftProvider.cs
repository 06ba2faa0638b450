namespace Shark
{
    /// <summary>
    /// Specializes DataInstance for Tab_LevelGift rows, adding no members.
    /// </summary>
    public class Tab_LevelGiftProvider : DataInstance<Tab_LevelGift>
    {
    }
}
