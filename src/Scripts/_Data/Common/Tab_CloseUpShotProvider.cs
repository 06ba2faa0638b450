/*
 * Closes the generic DataInstance base over Tab_CloseUpShot rows and adds no members.
 */
using Shark;
namespace Shark{
public class Tab_CloseUpShotProvider : DataInstance<Tab_CloseUpShot>
{
}
}
