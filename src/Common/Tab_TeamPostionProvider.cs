/*
 * Declares the DataInstance table type for Tab_TeamPostion rows, adding nothing.
 */
namespace Shark
{
		    public class Tab_TeamPostionProvider : DataInstance<Tab_TeamPostion>
    {
    }
}
