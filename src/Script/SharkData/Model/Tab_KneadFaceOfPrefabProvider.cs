/*
 * Binds DataInstance to Tab_KneadFaceOfPrefab rows and adds no members.
 */
namespace Shark
{
	public class Tab_KneadFaceOfPrefabProvider : DataInstance<Tab_KneadFaceOfPrefab>
	{
	}
}
