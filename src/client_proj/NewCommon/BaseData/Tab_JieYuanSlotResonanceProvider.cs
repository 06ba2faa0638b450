using UnityEngine;
namespace Shark
{
    /// <summary>
    /// Data provider entry.
    /// </summary>
    public class Tab_JieYuanSlotResonanceProvider : DataInstance<Tab_JieYuanSlotResonance>
    {
    }
}
