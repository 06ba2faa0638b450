using UnityEngine;
namespace Shark
{
    /// <summary>
    /// Data provider entry.
    /// </summary>
    public class Tab_JiBanAttrLevelUpProvider : DataInstance<Tab_JiBanAttrLevelUp>
    {
    }
}
