/*
 * Specializes DataInstance for Tab_RemoteNotification rows and adds no members of its own.
 */
namespace Shark
{
	public class Tab_RemoteNotificationProvider:DataInstance<Tab_RemoteNotification>
	{
	}
}
