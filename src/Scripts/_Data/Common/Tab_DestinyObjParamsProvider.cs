/*
 * Closes the generic DataInstance base over Tab_DestinyObjParams rows and adds no members.
 */
using Shark;
namespace Shark{
public class Tab_DestinyObjParamsProvider : DataInstance<Tab_DestinyObjParams>
{
}
}
