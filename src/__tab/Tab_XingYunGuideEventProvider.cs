namespace Shark
{
    /// <summary>
    /// Declares an empty DataInstance subclass over Tab_XingYunGuideEvent rows.
    /// </summary>
    public class Tab_XingYunGuideEventProvider : DataInstance<Tab_XingYunGuideEvent>
    {

	
    }
}
