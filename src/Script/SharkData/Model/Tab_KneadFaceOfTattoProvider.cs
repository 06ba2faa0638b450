/*
 * Binds DataInstance to Tab_KneadFaceOfTatto rows and adds no members.
 */
namespace Shark
{
	public class Tab_KneadFaceOfTattoProvider : DataInstance<Tab_KneadFaceOfTatto>
	{
	}
}
