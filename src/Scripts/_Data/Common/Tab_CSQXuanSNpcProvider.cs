/*
 * Closes the generic DataInstance base over Tab_CSQXuanSNpc rows and adds no members.
 */
using Shark;
namespace Shark{
public class Tab_CSQXuanSNpcProvider : DataInstance<Tab_CSQXuanSNpc>
{
}
}
