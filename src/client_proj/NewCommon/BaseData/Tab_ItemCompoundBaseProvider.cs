using UnityEngine;
namespace Shark
{
    /// <summary>
    /// Data provider entry.
    /// </summary>
    public class Tab_ItemCompoundBaseProvider : DataInstance<Tab_ItemCompoundBase>
    {
    }
}
