/*
 * Binds DataInstance to Tab_JiYiCard rows and adds no members.
 */
namespace Shark
{
	public class Tab_JiYiCardProvider : DataInstance<Tab_JiYiCard>
	{
	}
}
