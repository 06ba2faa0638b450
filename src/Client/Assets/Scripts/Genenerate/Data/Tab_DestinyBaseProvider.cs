/*
 * Gives DataInstance<Tab_DestinyBase> a concrete name and adds no members.
 */
using Shark;
using UnityEngine;

namespace Shark
{
    public class Tab_DestinyBaseProvider:DataInstance<Tab_DestinyBase>
    {
    }
}
