using UnityEngine;
namespace Shark
{
    /// <summary>
    /// Data provider entry.
    /// </summary>
    public class Tab_JieYuanLevelUpProvider : DataInstance<Tab_JieYuanLevelUp>
    {
    }
}
