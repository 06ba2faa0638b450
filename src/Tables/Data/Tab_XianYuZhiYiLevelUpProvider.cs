using ProtoBuf;

namespace Shark
{
    public class Tab_XianYuZhiYiLevelUpProvider :DataInstance<Tab_XianYuZhiYiLevelUp>
    {
		
	}
}
