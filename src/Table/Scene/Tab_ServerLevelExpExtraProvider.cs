/*
 * Specialises DataInstance for Tab_ServerLevelExpExtra rows, adding no members of its own.
 */
using Shark;

namespace Shark {
    public class Tab_ServerLevelExpExtraProvider : DataInstance<Tab_ServerLevelExpExtra> {
    }
}
