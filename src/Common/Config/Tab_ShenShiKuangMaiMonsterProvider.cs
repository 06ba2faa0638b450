/*
 * Specializes DataInstance for Tab_ShenShiKuangMaiMonster rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_ShenShiKuangMaiMonsterProvider:DataInstance<Tab_ShenShiKuangMaiMonster>
	{
	}
}
