/*
 * Declares the DataInstance specialisation for Tab_MissionGuide rows, with no members of its own.
 */
namespace Shark
{
    public class Tab_MissionGuideProvider : DataInstance<Tab_MissionGuide>
    {       
    }
}
