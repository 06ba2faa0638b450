using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 数据访问类
    /// </summary>
    public class Tab_ArenaRewardProvider : DataInstance<Tab_ArenaReward>
    {
    }

}
