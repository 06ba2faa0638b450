namespace Shark
{
    /// <summary>
    /// 数据单例类  技能库表
    /// </summary>
	public class Tab_HunJiangSkillBaseProvider : DataInstance<Tab_HunJiangSkillBase>
	{
	}
}
