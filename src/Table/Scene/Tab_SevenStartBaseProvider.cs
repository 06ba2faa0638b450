/*
 * Specialises DataInstance for Tab_SevenStartBase rows, adding no members of its own.
 */
using Shark;

namespace Shark {
    public class Tab_SevenStartBaseProvider : DataInstance<Tab_SevenStartBase> {
    }
}
