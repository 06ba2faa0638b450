/*
 * Declares the DataInstance specialisation for Tab_MissionPuzzle rows, with no members of its own.
 */
namespace Shark
{
    public class Tab_MissionPuzzleProvider : DataInstance<Tab_MissionPuzzle>
    {       
    }
}
