/*
 * Binds DataInstance to Tab_HuanLeXunBao rows and adds no members.
 */
namespace Shark
{
	public class Tab_HuanLeXunBaoProvider : DataInstance<Tab_HuanLeXunBao>
	{
	}
}
