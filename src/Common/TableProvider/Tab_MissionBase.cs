/*
 * Declares the DataInstance specialisation for Tab_MissionBase rows, with no members of its own.
 */
namespace Shark
{
    public class Tab_MissionBaseProvider : DataInstance<Tab_MissionBase>
    {       
    }
}
