using UnityEngine;

using Shark;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    /// <summary>
    /// Binds DataInstance to Tab_CharXingHun rows; it declares no members of its own.
    /// </summary>
    public class Tab_CharXingHunProvider : DataInstance<Tab_CharXingHun>
    {
    }
}
