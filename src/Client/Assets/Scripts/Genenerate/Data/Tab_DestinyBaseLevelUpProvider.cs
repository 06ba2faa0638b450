/*
 * Gives DataInstance<Tab_DestinyBaseLevelUp> a concrete name and adds no members.
 */
using Shark;
using UnityEngine;

namespace Shark
{
    public class Tab_DestinyBaseLevelUpProvider:DataInstance<Tab_DestinyBaseLevelUp>
    {
    }
}
