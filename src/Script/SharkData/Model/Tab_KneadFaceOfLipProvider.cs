/*
 * Binds DataInstance to Tab_KneadFaceOfLip rows and adds no members.
 */
namespace Shark
{
	public class Tab_KneadFaceOfLipProvider : DataInstance<Tab_KneadFaceOfLip>
	{
	}
}
