/*
 * Specialises DataInstance for Tab_SceneMirror rows, adding no members of its own.
 */
using Shark;

namespace Shark {
    public class Tab_SceneMirrorProvider : DataInstance<Tab_SceneMirror> {
    }
}
