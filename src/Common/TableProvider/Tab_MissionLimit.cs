/*
 * Declares the DataInstance specialisation for Tab_MissionLimit rows, with no members of its own.
 */
namespace Shark
{
    public class Tab_MissionLimitProvider : DataInstance<Tab_MissionLimit>
    {       
    }
}
