/*
 * Closes the generic DataInstance base over Tab_DymaticSceneEffect rows and adds no members.
 */
using Shark;
namespace Shark{
public class Tab_DymaticSceneEffectProvider : DataInstance<Tab_DymaticSceneEffect>
{
}
}
