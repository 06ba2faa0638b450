using UnityEngine;
namespace Shark
{
    /// <summary>
    /// Data provider entry.
    /// </summary>
    public class Tab_ItemGiftBaseProvider : DataInstance<Tab_ItemGiftBase>
    {
    }
}
