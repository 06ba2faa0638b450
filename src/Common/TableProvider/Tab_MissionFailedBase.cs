/*
 * Declares the DataInstance specialisation for Tab_MissionFailedBase rows, with no members of its
 * own.
 */
namespace Shark
{
    public class Tab_MissionFailedBaseProvider : DataInstance<Tab_MissionFailedBase>
    {       
    }
}
