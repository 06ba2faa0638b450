namespace Shark
{
    /// <summary>
    /// Declares an empty DataInstance subclass over Tab_XingYunMission rows.
    /// </summary>
    public class Tab_XingYunMissionProvider : DataInstance<Tab_XingYunMission>
    {

	
    }
}
