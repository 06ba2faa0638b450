using UnityEngine;

namespace Shark
{
	/// <summary>
	/// 数据对象的管理器
	/// </summary>
	public class Tab_LingGangBaseProvider : DataInstance<Tab_LingGangBase>
	{
	}
}
