/*
 * Gives DataInstance<Tab_CSEvalueReward> a concrete name and adds no members.
 */
using Shark;
using UnityEngine;

namespace Shark
{
    public class Tab_CSEvalueRewardProvider:DataInstance<Tab_CSEvalueReward>
    {
    }
}
