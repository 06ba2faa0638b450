/*
 * Specialises DataInstance for Tab_SceneClass rows, adding no members of its own.
 */
using Shark;

namespace Shark {
    public class Tab_SceneClassProvider : DataInstance<Tab_SceneClass> {
    }
}
