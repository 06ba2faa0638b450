/*
 * Binds DataInstance to Tab_IapGiftUI rows and adds no members.
 */
namespace Shark
{
	public class Tab_IapGiftUIProvider : DataInstance<Tab_IapGiftUI>
	{
	}
}
