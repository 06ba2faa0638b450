/*
 * Names the DataInstance collection for Tab_OldGodItemWeight rows; it adds no members of its own.
 */
namespace Shark
{
	public class Tab_OldGodItemWeightProvider : DataInstance<Tab_OldGodItemWeight>
	{
	}
}
