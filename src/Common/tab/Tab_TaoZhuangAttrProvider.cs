/*
 * Table type for Tab_TaoZhuangAttr rows, adding nothing to DataInstance.
 */
namespace Shark
{
	public class Tab_TaoZhuangAttrProvider : DataInstance<Tab_TaoZhuangAttr>
	{
	}
}
