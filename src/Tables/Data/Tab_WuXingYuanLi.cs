using ProtoBuf;

namespace Shark
{
    public class Tab_WuXingYuanLiProvider :DataInstance<Tab_WuXingYuanLi>
    {
		
	}
}
