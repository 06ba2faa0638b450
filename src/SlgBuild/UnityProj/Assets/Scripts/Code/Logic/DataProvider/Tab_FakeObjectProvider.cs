/*
 * Specialises DataInstance for Tab_FakeObject records without adding any members.
 */
namespace Shark
{
	public class Tab_FakeObjectProvider : DataInstance<Tab_FakeObject>
	{
	}
}
