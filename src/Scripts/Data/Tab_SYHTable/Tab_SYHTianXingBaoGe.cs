using Shark;

namespace Shark
{
    public class Tab_SYHTianXingBaoGeProvider : DataInstance<Tab_SYHTianXingBaoGe> { };

}
