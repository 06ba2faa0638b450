/*
 * Table type for Tab_TaoZhuangBase rows, adding nothing to DataInstance.
 */
namespace Shark
{
	public class Tab_TaoZhuangBaseProvider : DataInstance<Tab_TaoZhuangBase>
	{
	}
}
