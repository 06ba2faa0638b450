using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 数据访问类
    /// </summary>
    public class Tab_AuctionClassProvider : DataInstance<Tab_AuctionClass>
    {
    }

}
