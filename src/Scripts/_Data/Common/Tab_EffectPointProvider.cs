/*
 * Closes the generic DataInstance base over Tab_EffectPoint rows and adds no members.
 */
using Shark;
namespace Shark{
public class Tab_EffectPointProvider : DataInstance<Tab_EffectPoint>
{
}
}
