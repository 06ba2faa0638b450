/*
 * Gives DataInstance a concrete row type, Tab_JuBaoPenTreasure, and adds no members.
 */
namespace Shark
{
	public class Tab_JuBaoPenTreasureProvider : DataInstance<Tab_JuBaoPenTreasure>
	{
	}
}
