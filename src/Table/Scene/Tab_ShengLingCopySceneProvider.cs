/*
 * Specialises DataInstance for Tab_ShengLingCopyScene rows, adding no members of its own.
 */
using Shark;

namespace Shark {
    public class Tab_ShengLingCopySceneProvider : DataInstance<Tab_ShengLingCopyScene> {
    }
}
