/*
 * Binds the DataInstance base to Tab_Relation rows, adding nothing else.
 */
namespace Shark
{
	public class Tab_RelationProvider : DataInstance<Tab_Relation>
	{
	}
}
