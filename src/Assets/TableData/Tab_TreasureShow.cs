using UnityEngine;

namespace Shark
{
public class Tab_TreasureShowProvider : DataInstance<Tab_TreasureShow>
{
}

}
