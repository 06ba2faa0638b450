/*
 * Names the DataInstance collection for Tab_NPCGreetingCard rows; it adds no members of its own.
 */
namespace Shark
{
	public class Tab_NPCGreetingCardProvider : DataInstance<Tab_NPCGreetingCard>
	{
	}
}
