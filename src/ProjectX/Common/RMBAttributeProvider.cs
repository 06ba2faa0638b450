/*
 * Binds the generic DataInstance container to Tab_RMBAttribute rows and adds no members.
 */
namespace Shark
{
	public class Tab_RMBAttributeProvider:DataInstance<Tab_RMBAttribute>
	{
	}
}//namespace Shark
