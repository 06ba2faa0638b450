/*
 * Closes the generic DataInstance base over Tab_CombatPetScene rows and adds no members.
 */
using Shark;
namespace Shark{
public class Tab_CombatPetSceneProvider : DataInstance<Tab_CombatPetScene>
{
}
}
