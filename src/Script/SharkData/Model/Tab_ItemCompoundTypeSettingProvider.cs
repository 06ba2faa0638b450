/*
 * Binds DataInstance to Tab_ItemCompoundTypeSetting rows and adds no members.
 */
namespace Shark
{
	public class Tab_ItemCompoundTypeSettingProvider : DataInstance<Tab_ItemCompoundTypeSetting>
	{
	}
}
