/*
 * Specialises DataInstance for Tab_SceneNpc rows, adding no members of its own.
 */
using Shark;


namespace Shark {
    public class Tab_SceneNpcProvider : DataInstance<Tab_SceneNpc> {
    }
}
