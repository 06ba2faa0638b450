namespace Shark
{
    /// <summary>
    /// Specializes DataInstance for Tab_Lockdown rows, adding no members.
    /// </summary>
    public class Tab_LockdownProvider : DataInstance<Tab_Lockdown>
    {
    }
}
