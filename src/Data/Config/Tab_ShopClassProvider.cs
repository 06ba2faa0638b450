/*
 * Binds the generic DataInstance base to Tab_ShopClass rows, adding no members.
 */
namespace Shark
{
	public class Tab_ShopClassProvider : DataInstance<Tab_ShopClass>
    {
	}
}
