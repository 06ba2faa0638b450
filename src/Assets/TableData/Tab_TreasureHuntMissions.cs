using UnityEngine;

namespace Shark
{
public class Tab_TreasureHuntMissionsProvider : DataInstance<Tab_TreasureHuntMissions>
{
}

}
