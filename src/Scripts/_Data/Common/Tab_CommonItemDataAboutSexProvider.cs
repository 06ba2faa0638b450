/*
 * Closes the generic DataInstance base over Tab_CommonItemDataAboutSex rows and adds no members.
 */
using Shark;
namespace Shark{
public class Tab_CommonItemDataAboutSexProvider : DataInstance<Tab_CommonItemDataAboutSex>
{
}
}
