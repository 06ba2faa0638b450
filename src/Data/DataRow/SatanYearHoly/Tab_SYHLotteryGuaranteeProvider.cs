using UnityEngine;

namespace Shark
{
    // Data provider

    public class Tab_SYHLotteryGuaranteeProvider : DataInstance<Tab_SYHLotteryGuarantee>
    {
		
    }
}
