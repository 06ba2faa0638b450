/*
 * Binds the generic DataInstance store to Tab_VIPPower rows and adds no members.
 */
using UnityEngine;

namespace Shark
{
public class Tab_VIPPowerProvider : DataInstance<Tab_VIPPower>
{
}

}
