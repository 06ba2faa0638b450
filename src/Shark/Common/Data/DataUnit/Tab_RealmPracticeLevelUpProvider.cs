/*
 * Binds the DataInstance base to Tab_RealmPracticeLevelUp rows, adding nothing else.
 */
namespace Shark
{
	public class Tab_RealmPracticeLevelUpProvider : DataInstance<Tab_RealmPracticeLevelUp>
	{
	}
}
