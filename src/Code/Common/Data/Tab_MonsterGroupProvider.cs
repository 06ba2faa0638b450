/*
 * Names the DataInstance collection for Tab_MonsterGroup rows; it adds no members of its own.
 */
namespace Shark
{
	public class Tab_MonsterGroupProvider : DataInstance<Tab_MonsterGroup>
	{
	}
}
