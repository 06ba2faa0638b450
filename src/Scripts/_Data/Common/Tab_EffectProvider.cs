/*
 * Closes the generic DataInstance base over Tab_Effect rows and adds no members.
 */
using Shark;
namespace Shark{
public class Tab_EffectProvider : DataInstance<Tab_Effect>
{
}
}
