/*
 * Gives DataInstance<Tab_DailyRecharge> a concrete name and adds no members.
 */
using Shark;
using UnityEngine;

namespace Shark
{
    public class Tab_DailyRechargeProvider:DataInstance<Tab_DailyRecharge>
    {
    }
}
