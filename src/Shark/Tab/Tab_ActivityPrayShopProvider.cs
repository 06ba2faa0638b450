namespace Shark
{
    /// <summary>
    /// Tab_ActivityPrayShop 提供器（自动生成).
    /// </summary>
    public class Tab_ActivityPrayShopProvider : DataInstance<Tab_ActivityPrayShop>
    {
    }
}
