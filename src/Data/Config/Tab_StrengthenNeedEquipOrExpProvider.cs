namespace Shark
{
	/// <summary>
	/// Binds the generic DataInstance base to Tab_StrengthenNeedEquipOrExp rows, adding no members.
	/// </summary>
	public class Tab_StrengthenNeedEquipOrExpProvider : DataInstance<Tab_StrengthenNeedEquipOrExp>
    {
	}
}
