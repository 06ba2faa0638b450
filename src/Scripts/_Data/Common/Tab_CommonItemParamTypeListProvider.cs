/*
 * Closes the generic DataInstance base over Tab_CommonItemParamTypeList rows and adds no members.
 */
using Shark;
namespace Shark{
public class Tab_CommonItemParamTypeListProvider : DataInstance<Tab_CommonItemParamTypeList>
{
}
}
