using UnityEngine;
namespace Shark
{
    /// <summary>
    /// Data provider entry.
    /// </summary>
    public class Tab_ItemLocationProvider : DataInstance<Tab_ItemLocation>
    {
    }
}
