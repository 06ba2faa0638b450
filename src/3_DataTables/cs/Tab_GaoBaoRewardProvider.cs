/*
 * Binds Tab_GaoBaoReward rows to the generic DataInstance base, adding no members.
 */
namespace Shark
{
    public class Tab_GaoBaoRewardProvider : DataInstance<Tab_GaoBaoReward>
    {
    }
}
