/*
 * Declares the DataInstance specialisation for Tab_MissionBonus rows, with no members of its own.
 */
namespace Shark
{
    public class Tab_MissionBonusProvider : DataInstance<Tab_MissionBonus>
    {       
    }
}
