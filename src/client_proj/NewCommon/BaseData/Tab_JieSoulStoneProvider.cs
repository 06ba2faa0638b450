using UnityEngine;
namespace Shark
{
    /// <summary>
    /// Data provider entry.
    /// </summary>
    public class Tab_JieSoulStoneProvider : DataInstance<Tab_JieSoulStone>
    {
    }
}
