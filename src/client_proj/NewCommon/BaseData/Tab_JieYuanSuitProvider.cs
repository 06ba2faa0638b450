using UnityEngine;
namespace Shark
{
    /// <summary>
    /// Data provider entry.
    /// </summary>
    public class Tab_JieYuanSuitProvider : DataInstance<Tab_JieYuanSuit>
    {
    }
}
