/*
 * Binds the DataInstance base to Tab_RewardSurvey rows, adding nothing else.
 */
namespace Shark
{
	public class Tab_RewardSurveyProvider : DataInstance<Tab_RewardSurvey>
	{
	}
}
