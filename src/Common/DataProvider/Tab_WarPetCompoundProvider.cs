/*
 * Binds the generic DataInstance store to Tab_WarPetCompound rows and adds no members.
 */
using UnityEngine;

namespace Shark
{
public class Tab_WarPetCompoundProvider : DataInstance<Tab_WarPetCompound>
{
}

}
