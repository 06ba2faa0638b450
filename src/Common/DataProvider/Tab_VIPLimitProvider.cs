/*
 * Binds the generic DataInstance store to Tab_VIPLimit rows and adds no members.
 */
using UnityEngine;

namespace Shark
{
public class Tab_VIPLimitProvider : DataInstance<Tab_VIPLimit>
{
}

}
