/*
 * Gives DataInstance<Tab_CurrencyBase> a concrete name and adds no members.
 */
using Shark;
using UnityEngine;

namespace Shark
{
    public class Tab_CurrencyBaseProvider:DataInstance<Tab_CurrencyBase>
    {
    }
}
