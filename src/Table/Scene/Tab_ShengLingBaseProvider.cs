/*
 * Specialises DataInstance for Tab_ShengLingBase rows, adding no members of its own.
 */
using Shark;

namespace Shark {
    public class Tab_ShengLingBaseProvider : DataInstance<Tab_ShengLingBase> {
    }
}
