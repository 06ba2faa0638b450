using UnityEngine;

namespace Shark
{
public class Tab_VipEnjoyGiftProvider : DataInstance<Tab_VipEnjoyGift>
{
}

}
