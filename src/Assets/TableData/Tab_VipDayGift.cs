using UnityEngine;

namespace Shark
{
public class Tab_VipDayGiftProvider : DataInstance<Tab_VipDayGift>
{
}

}
