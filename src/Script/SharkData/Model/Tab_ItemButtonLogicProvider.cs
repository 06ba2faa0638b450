/*
 * Binds DataInstance to Tab_ItemButtonLogic rows and adds no members.
 */
namespace Shark
{
	public class Tab_ItemButtonLogicProvider : DataInstance<Tab_ItemButtonLogic>
	{
	}
}
