/*
 * Gives DataInstance<Tab_DailyRebate> a concrete name and adds no members.
 */
using Shark;
using UnityEngine;

namespace Shark
{
    public class Tab_DailyRebateProvider:DataInstance<Tab_DailyRebate>
    {
    }
}
