/*
 * Declares the DataInstance table type for Tab_TipsPreview rows, adding nothing.
 */
namespace Shark
{
		    public class Tab_TipsPreviewProvider : DataInstance<Tab_TipsPreview>
    {
    }
}
