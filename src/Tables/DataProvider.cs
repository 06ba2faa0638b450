using System;

namespace Shark
{
	//所有表共用的加载设置与回调
	public class DataProvider
	{
		public static DataProvider Instance = new DataProvider();
		//延迟解析：Load 只解析 id，其余列在第一次取用时由 Init 解析
		public static bool IsDelayLoad = false;
		//加载时定时 Sleep，分摊加载耗时
		public static bool UseThreadleep = false;
		//每次 GetDataById、GetData 时调用，参数为表的类型
		public static Action<Type> OnCollectDataType;
		//GetDataById 找不到 id 时调用，参数为表的类型、id、表的行数
		public static Action<Type, int, int> OnInvaildDataEvent;

		public bool IsOnlineLoad = false;
	}
}
