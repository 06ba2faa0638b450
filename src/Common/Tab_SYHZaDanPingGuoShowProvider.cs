/*
 * Declares the DataInstance table type for Tab_SYHZaDanPingGuoShow rows, adding nothing.
 */
namespace Shark
{
		    public class Tab_SYHZaDanPingGuoShowProvider : DataInstance<Tab_SYHZaDanPingGuoShow>
    {
    }
}
