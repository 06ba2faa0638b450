/*
 * Binds the generic DataInstance base to Tab_SYHFestivalDic rows, adding no members.
 */
namespace Shark
{
	public class Tab_SYHFestivalDicProvider : DataInstance<Tab_SYHFestivalDic>
    {
	}
}
