/*
 * Names the DataInstance collection for Tab_PostionRandom rows; it adds no members of its own.
 */
namespace Shark
{
	public class Tab_PostionRandomProvider : DataInstance<Tab_PostionRandom>
	{
	}
}
