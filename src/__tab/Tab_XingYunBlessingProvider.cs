namespace Shark
{
    /// <summary>
    /// Declares an empty DataInstance subclass over Tab_XingYunBlessing rows.
    /// </summary>
    public class Tab_XingYunBlessingProvider : DataInstance<Tab_XingYunBlessing>
    {

	
    }
}
