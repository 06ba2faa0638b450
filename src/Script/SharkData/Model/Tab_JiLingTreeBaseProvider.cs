/*
 * Binds DataInstance to Tab_JiLingTreeBase rows and adds no members.
 */
namespace Shark
{
	public class Tab_JiLingTreeBaseProvider : DataInstance<Tab_JiLingTreeBase>
	{
	}
}
