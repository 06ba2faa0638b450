using UnityEngine;
namespace Shark
{
    /// <summary>
    /// Data provider entry.
    /// </summary>
    public class Tab_ItemCompoundTypeProvider : DataInstance<Tab_ItemCompoundType>
    {
    }
}
