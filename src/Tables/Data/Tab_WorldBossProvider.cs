using ProtoBuf;

namespace Shark
{
    public class Tab_WorldBossProvider :DataInstance<Tab_WorldBoss>
    {
		
	}
}
