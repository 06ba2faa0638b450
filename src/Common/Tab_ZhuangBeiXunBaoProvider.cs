/*
 * Gives Tab_ZhuangBeiXunBao rows a provider type by closing DataInstance over them.
 */
namespace Shark
{
    public class Tab_ZhuangBeiXunBaoProvider : DataInstance<Tab_ZhuangBeiXunBao>
    {

    }
}
