/*
 * Binds the generic DataInstance store to Tab_WarPetArrayTechniqueLevelUp rows and adds no
 * members.
 */
using UnityEngine;

namespace Shark
{
public class Tab_WarPetArrayTechniqueLevelUpProvider : DataInstance<Tab_WarPetArrayTechniqueLevelUp>
{
}

}
