/*
 * Gives DataInstance<Tab_DestinyBloodItem> a concrete name and adds no members.
 */
using Shark;
using UnityEngine;

namespace Shark
{
    public class Tab_DestinyBloodItemProvider:DataInstance<Tab_DestinyBloodItem>
    {
    }
}
