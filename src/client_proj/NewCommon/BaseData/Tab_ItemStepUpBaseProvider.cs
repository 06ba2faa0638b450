using UnityEngine;
namespace Shark
{
    /// <summary>
    /// Data provider entry.
    /// </summary>
    public class Tab_ItemStepUpBaseProvider : DataInstance<Tab_ItemStepUpBase>
    {
    }
}
