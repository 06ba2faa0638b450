/*
 * Binds the generic DataInstance container to Tab_RoleBaseAttr rows and adds no members.
 */
namespace Shark
{
	public class Tab_RoleBaseAttrProvider:DataInstance<Tab_RoleBaseAttr>
	{
	}
}//namespace Shark
