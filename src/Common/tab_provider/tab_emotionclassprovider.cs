/*
 * Names the DataInstance base specialised for Tab_EmotionClass rows and adds no members.
 */
namespace Shark
{
    public class Tab_EmotionClassProvider:DataInstance<Tab_EmotionClass>
    {
    }
}
