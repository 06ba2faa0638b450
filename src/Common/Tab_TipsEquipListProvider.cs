namespace Shark
{
		    /// <summary>
		    /// Binds the shared DataInstance container to Tab_TipsEquipList rows and adds nothing.
		    /// </summary>
		    public class Tab_TipsEquipListProvider : DataInstance<Tab_TipsEquipList>
    {
    }
}
