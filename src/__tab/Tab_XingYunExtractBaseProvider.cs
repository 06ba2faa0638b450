namespace Shark
{
    /// <summary>
    /// Declares an empty DataInstance subclass over Tab_XingYunExtractBase rows.
    /// </summary>
    public class Tab_XingYunExtractBaseProvider : DataInstance<Tab_XingYunExtractBase>
    {

	
    }
}
