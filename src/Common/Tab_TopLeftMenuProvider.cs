/*
 * Declares the DataInstance table type for Tab_TopLeftMenu rows, adding nothing.
 */
namespace Shark
{
		    public class Tab_TopLeftMenuProvider : DataInstance<Tab_TopLeftMenu>
    {
    }
}
