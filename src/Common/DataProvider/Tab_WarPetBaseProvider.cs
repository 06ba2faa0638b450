/*
 * Binds the generic DataInstance store to Tab_WarPetBase rows and adds no members.
 */
using UnityEngine;

namespace Shark
{
public class Tab_WarPetBaseProvider : DataInstance<Tab_WarPetBase>
{
}

}
