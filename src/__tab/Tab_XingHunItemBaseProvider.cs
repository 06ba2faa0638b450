namespace Shark
{
    public class Tab_XingHunItemBaseProvider : DataInstance<Tab_XingHunItemBase>
    {

	
    }
}
