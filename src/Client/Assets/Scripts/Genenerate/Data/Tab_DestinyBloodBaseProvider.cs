/*
 * Gives DataInstance<Tab_DestinyBloodBase> a concrete name and adds no members.
 */
using Shark;
using UnityEngine;

namespace Shark
{
    public class Tab_DestinyBloodBaseProvider:DataInstance<Tab_DestinyBloodBase>
    {
    }
}
