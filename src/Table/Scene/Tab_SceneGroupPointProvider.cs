/*
 * Specialises DataInstance for Tab_SceneGroupPoint rows, adding no members of its own.
 */
using Shark;


namespace Shark {
    public class Tab_SceneGroupPointProvider : DataInstance<Tab_SceneGroupPoint> {
    }
}
