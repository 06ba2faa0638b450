/*
 * Typed data instance for Tab_PetBase rows; declares no members of its own.
 */
namespace Shark
{
    public class Tab_PetBaseProvider : DataInstance<Tab_PetBase>
    {
    }
}
