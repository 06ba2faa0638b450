using UnityEngine;

namespace Shark
{
public class Tab_TreasureHuntShopItemProvider : DataInstance<Tab_TreasureHuntShopItem>
{
}

}
