/*
 * Specialises DataInstance for Tab_EquipZhuHun records without adding any members.
 */
namespace Shark
{
	public class Tab_EquipZhuHunProvider : DataInstance<Tab_EquipZhuHun>
	{
	}
}
