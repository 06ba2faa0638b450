using Shark;

namespace Shark
{
    public class Tab_SYHNiuDanJiProvider : DataInstance<Tab_SYHNiuDanJi> { };

}
