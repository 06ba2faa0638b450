/*
 * Binds DataInstance to Tab_HunJiangShanghenParam rows and adds no members.
 */
namespace Shark
{
	public class Tab_HunJiangShanghenParamProvider : DataInstance<Tab_HunJiangShanghenParam>
	{
	}
}
