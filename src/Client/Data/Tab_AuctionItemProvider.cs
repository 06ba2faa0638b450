using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 数据访问类
    /// </summary>
    public class Tab_AuctionItemProvider : DataInstance<Tab_AuctionItem>
    {
    }

}
