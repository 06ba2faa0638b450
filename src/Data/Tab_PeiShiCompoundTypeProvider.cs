/*
 * Typed data instance for Tab_PeiShiCompoundType rows; declares no members of its own.
 */
namespace Shark
{
    public class Tab_PeiShiCompoundTypeProvider : DataInstance<Tab_PeiShiCompoundType>
    {
    }
}
