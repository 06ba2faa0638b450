using UnityEngine;

namespace Shark
{
public class Tab_TreasureProvider : DataInstance<Tab_Treasure>
{
}

}
