using ProtoBuf;

namespace Shark
{
    public class Tab_WorldBossLikeProvider :DataInstance<Tab_WorldBossLike>
    {
		
	}
}
