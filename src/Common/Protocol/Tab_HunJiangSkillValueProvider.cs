namespace Shark
{
    /// <summary>
    /// 数据单例类  技能属性随机
    /// </summary>
	public class Tab_HunJiangSkillValueProvider : DataInstance<Tab_HunJiangSkillValue>
	{
	}
}
