using ProtoBuf;

namespace Shark
{
    public class Tab_XianYuZhiYiBaseProvider :DataInstance<Tab_XianYuZhiYiBase>
    {
		
	}
}
