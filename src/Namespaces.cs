//游戏其他部分的命名空间，这里只有 using 用到它们
namespace Summer
{
}

namespace Shark.Define
{
}

namespace _HotfixScripts.Scripts.Data
{
}
