/*
 * Declares the DataInstance table type for Tab_TaoZhuangModel rows, adding nothing.
 */
namespace Shark
{
		    public class Tab_TaoZhuangModelProvider : DataInstance<Tab_TaoZhuangModel>
    {
    }
}
