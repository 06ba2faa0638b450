/*
 * Specialises DataInstance for Tab_EternalTreasure records without adding any members.
 */
namespace Shark
{
	public class Tab_EternalTreasureProvider : DataInstance<Tab_EternalTreasure>
	{
	}
}
