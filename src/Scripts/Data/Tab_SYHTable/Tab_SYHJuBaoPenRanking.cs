using Shark;

namespace Shark
{
    public class Tab_SYHJuBaoPenRankingProvider : DataInstance<Tab_SYHJuBaoPenRanking> { };

}
