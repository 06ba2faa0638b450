/*
 * Binds the generic DataInstance container to Tab_RongYaoCollectionUpdate rows and adds no
 * members.
 */
namespace Shark
{
	public class Tab_RongYaoCollectionUpdateProvider:DataInstance<Tab_RongYaoCollectionUpdate>
	{
	}
}//namespace Shark
