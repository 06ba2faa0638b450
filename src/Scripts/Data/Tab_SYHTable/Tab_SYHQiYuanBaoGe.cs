using Shark;

namespace Shark
{
    public class Tab_SYHQiYuanBaoGeProvider : DataInstance<Tab_SYHQiYuanBaoGe> { };

}
