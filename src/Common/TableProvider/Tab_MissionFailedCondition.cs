/*
 * Declares the DataInstance specialisation for Tab_MissionFailedCondition rows, with no members of
 * its own.
 */
namespace Shark
{
    public class Tab_MissionFailedConditionProvider : DataInstance<Tab_MissionFailedCondition>
    {       
    }
}
