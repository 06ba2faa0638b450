/*
 * Declares a typed DataInstance over Tab_DestinySkill rows; everything else is inherited.
 */
using Shark;

namespace Shark 
{ 
    public class Tab_DestinySkillProvider : DataInstance<Tab_DestinySkill>
    {
	}

} 
