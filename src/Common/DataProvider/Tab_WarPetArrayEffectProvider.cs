/*
 * Binds the generic DataInstance store to Tab_WarPetArrayEffect rows and adds no members.
 */
using UnityEngine;

namespace Shark
{
public class Tab_WarPetArrayEffectProvider : DataInstance<Tab_WarPetArrayEffect>
{
}

}
