/*
 * Closes the generic DataInstance base over Tab_EquipStarEffect rows and adds no members.
 */
using Shark;
namespace Shark{
public class Tab_EquipStarEffectProvider : DataInstance<Tab_EquipStarEffect>
{
}
}
