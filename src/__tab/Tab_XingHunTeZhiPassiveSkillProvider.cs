namespace Shark
{
    public class Tab_XingHunTeZhiPassiveSkillProvider : DataInstance<Tab_XingHunTeZhiPassiveSkill>
    {

	
    }
}
