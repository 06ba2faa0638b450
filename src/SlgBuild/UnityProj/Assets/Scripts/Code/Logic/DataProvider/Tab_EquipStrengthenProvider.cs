/*
 * Specialises DataInstance for Tab_EquipStrengthen records without adding any members.
 */
namespace Shark
{
	public class Tab_EquipStrengthenProvider : DataInstance<Tab_EquipStrengthen>
	{
	}
}
