/*
 * Binds the generic DataInstance container to Tab_RongYaoCollectionAwake rows and adds no members.
 */
namespace Shark
{
	public class Tab_RongYaoCollectionAwakeProvider:DataInstance<Tab_RongYaoCollectionAwake>
	{
	}
}//namespace Shark
