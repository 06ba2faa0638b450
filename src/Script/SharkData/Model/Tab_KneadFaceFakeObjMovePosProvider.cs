/*
 * Binds DataInstance to Tab_KneadFaceFakeObjMovePos rows and adds no members.
 */
namespace Shark
{
	public class Tab_KneadFaceFakeObjMovePosProvider : DataInstance<Tab_KneadFaceFakeObjMovePos>
	{
	}
}
