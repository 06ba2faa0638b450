/*
 * Binds DataInstance to Tab_KneadFaceOfEye rows and adds no members.
 */
namespace Shark
{
	public class Tab_KneadFaceOfEyeProvider : DataInstance<Tab_KneadFaceOfEye>
	{
	}
}
