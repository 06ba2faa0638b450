/*
 * Closes the generic DataInstance base over Tab_DamageBoardType rows and adds no members.
 */
using Shark;
namespace Shark{
public class Tab_DamageBoardTypeProvider : DataInstance<Tab_DamageBoardType>
{
}
}
