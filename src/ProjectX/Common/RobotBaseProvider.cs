namespace Shark
{
	/// <summary>
	/// Lookup for Tab_RobotBase rows; all behavior is inherited from DataInstance.
	/// </summary>
	public class Tab_RobotBaseProvider:DataInstance<Tab_RobotBase>
	{
	}
}//namespace Shark
