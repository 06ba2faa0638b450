using UnityEngine;
namespace Shark
{
    /// <summary>
    /// Data provider entry.
    /// </summary>
    public class Tab_JieYuanBaseProvider : DataInstance<Tab_JieYuanBase>
    {
    }
}
