/*
 * Binds DataInstance to Tab_KneadFaceOfEyeBrow rows and adds no members.
 */
namespace Shark
{
	public class Tab_KneadFaceOfEyeBrowProvider : DataInstance<Tab_KneadFaceOfEyeBrow>
	{
	}
}
