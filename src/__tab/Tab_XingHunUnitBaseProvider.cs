/*
 * Declares an empty DataInstance subclass over Tab_XingHunUnitBase rows.
 */
namespace Shark
{
    public class Tab_XingHunUnitBaseProvider : DataInstance<Tab_XingHunUnitBase>
    {

	
    }
}
