using UnityEngine;

using Shark;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    /// <summary>
    /// Binds DataInstance to Tab_ChatExpression rows; it declares no members of its own.
    /// </summary>
    public class Tab_ChatExpressionProvider : DataInstance<Tab_ChatExpression>
    {
    }
}
