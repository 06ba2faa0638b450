/*
 * Binds the generic DataInstance store to Tab_VIPLevelPower rows and adds no members.
 */
using UnityEngine;

namespace Shark
{
public class Tab_VIPLevelPowerProvider : DataInstance<Tab_VIPLevelPower>
{
}

}
