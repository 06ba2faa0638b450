using UnityEngine;
namespace Shark
{
    /// <summary>
    /// Data provider entry.
    /// </summary>
    public class Tab_JiBanBaseProvider : DataInstance<Tab_JiBanBase>
    {
    }
}
