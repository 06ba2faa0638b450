/*
 * Table type for Tab_TaiGuRelicShopItem rows, adding nothing to DataInstance.
 */
namespace Shark
{
	public class Tab_TaiGuRelicShopItemProvider : DataInstance<Tab_TaiGuRelicShopItem>
	{
	}
}
