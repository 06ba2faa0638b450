/*
 * Gives DataInstance<Tab_CreatePlayer> a concrete name and adds no members.
 */
using Shark;
using UnityEngine;

namespace Shark
{
    public class Tab_CreatePlayerProvider:DataInstance<Tab_CreatePlayer>
    {
    }
}
