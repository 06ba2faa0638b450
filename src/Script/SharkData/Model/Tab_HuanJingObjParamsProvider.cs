/*
 * Binds DataInstance to Tab_HuanJingObjParams rows and adds no members.
 */
namespace Shark
{
	public class Tab_HuanJingObjParamsProvider : DataInstance<Tab_HuanJingObjParams>
	{
	}
}
