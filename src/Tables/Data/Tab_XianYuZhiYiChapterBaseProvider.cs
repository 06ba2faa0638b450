using ProtoBuf;

namespace Shark
{
    public class Tab_XianYuZhiYiChapterBaseProvider :DataInstance<Tab_XianYuZhiYiChapterBase>
    {
		
	}
}
