/*
 * Binds the generic DataInstance container to Tab_RewardSurveyConfig rows and adds no members.
 */
namespace Shark
{
	public class Tab_RewardSurveyConfigProvider:DataInstance<Tab_RewardSurveyConfig>
	{
	}
}//namespace Shark
