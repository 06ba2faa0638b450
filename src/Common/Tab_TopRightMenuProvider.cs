/*
 * Declares the DataInstance table type for Tab_TopRightMenu rows, adding nothing.
 */
namespace Shark
{
		    public class Tab_TopRightMenuProvider : DataInstance<Tab_TopRightMenu>
    {
    }
}
