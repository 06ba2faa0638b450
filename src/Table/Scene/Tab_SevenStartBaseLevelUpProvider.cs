/*
 * Specialises DataInstance for Tab_SevenStartBaseLevelUp rows, adding no members of its own.
 */
using Shark;

namespace Shark {
    public class Tab_SevenStartBaseLevelUpProvider : DataInstance<Tab_SevenStartBaseLevelUp> {
    }
}
