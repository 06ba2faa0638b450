using Shark;

namespace Shark
{
    public class Tab_SYHJuBaoPenPrizeProvider : DataInstance<Tab_SYHJuBaoPenPrize> { };

}
