using UnityEngine;

namespace Shark
{
public class Tab_VipHaoLiProvider : DataInstance<Tab_VipHaoLi>
{
}

}
