/*
 * Closes the generic DataInstance base over Tab_ClientStoryTable rows and adds no members.
 */
using Shark;
namespace Shark{
public class Tab_ClientStoryTableProvider : DataInstance<Tab_ClientStoryTable>
{
}
}
