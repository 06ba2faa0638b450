/*
 * Closes the generic DataInstance base over Tab_DestinyBloodSkillDes rows and adds no members.
 */
using Shark;
namespace Shark{
public class Tab_DestinyBloodSkillDesProvider : DataInstance<Tab_DestinyBloodSkillDes>
{
}
}
