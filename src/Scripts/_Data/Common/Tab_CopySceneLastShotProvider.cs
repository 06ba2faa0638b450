/*
 * Closes the generic DataInstance base over Tab_CopySceneLastShot rows and adds no members.
 */
using Shark;
namespace Shark{
public class Tab_CopySceneLastShotProvider : DataInstance<Tab_CopySceneLastShot>
{
}
}
