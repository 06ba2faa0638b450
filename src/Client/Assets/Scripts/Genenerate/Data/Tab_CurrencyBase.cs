/*
 * Turns one tab-separated row of the currency table into a display name, icon path, limit
 * settings, a jump target with two parameters, and unlock settings. Load parses all 14 columns,
 * or, under DataProvider.IsDelayLoad, parses only column 0 and stores the row for Init. Init
 * parses columns 1 to 13 and then clears the stored row. Integer columns throw on empty or
 * non-numeric text, while the two string columns accept anything.
 */
using System;

namespace Shark
{
	/// <summary>
	/// 货币界面
	/// </summary>
	public class Tab_CurrencyBase : IDataUnit
	{
		public int ID;						//ID
		public string Name;						//显示
		public string IconPath;						//Icon旁边显示的文字节点
		public int LimitType;						//上限类型
		public int Limit;						//上限
		public int EveryLimit;						//每日增加上限
		/// <summary>
		/// Columns 6, 7 and 8 are three independent integers. Their zero meanings are not applied
		/// here.
		/// </summary>
		public int TimeDataID;						//上限（0表示使用当前的Limit数据0）
		public int NumberDataID;						//上限（0表示读取Limit数据）
		public int DictID;						//上限（0表示读取Limit数据）
		public int TargetType;						//目标跳转类型
		/// <summary>
		/// Receives columns 10 and 11, so it holds two parameters in column order after one parse.
		/// </summary>
		public System.Collections.Generic.List<int> TargetParamList = new System.Collections.Generic.List<int>();		//目标跳转参数
		/// <summary>
		/// A plain integer from column 12. The listed codes are not checked here.
		/// </summary>
		public int UnlockType;						//未开启显示条件类型：0：一直显示；1：达成条件开启显示；2：超过1009后显示；3：超过开启后，永久显示
		public int UnlockParam;						//目标跳转参数

			public void Load(string dataRow)
			{
                if (DataProvider.IsDelayLoad)
                {
                    this.dataRow = dataRow;
                    // The ID is the text before the first tab. A row with no tab throws here.
                    ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));                    
                }
                else
                {
                    // A row with fewer than 14 cells throws IndexOutOfRangeException at the first
                    // missing index.
                    string[] p = dataRow.Split('\t');
                    ID = Int32.Parse(p[0]);
                    Name = p[1];
                    IconPath = p[2];
                    LimitType = Int32.Parse(p[3]);
                    Limit = Int32.Parse(p[4]);
                    EveryLimit = Int32.Parse(p[5]);
                    TimeDataID = Int32.Parse(p[6]);
                    NumberDataID = Int32.Parse(p[7]);
                    DictID = Int32.Parse(p[8]);
                    TargetType = Int32.Parse(p[9]);
                    TargetParamList.Add(Int32.Parse(p[10]));
                    TargetParamList.Add(Int32.Parse(p[11]));
                    UnlockType = Int32.Parse(p[12]);
                    UnlockParam = Int32.Parse(p[13]);
                    mIsInit = true;  
                }					
			}
            public int GetId()
            {
               return ID;
            }
           

			/// <summary>
			/// Parses columns 1 to 13 from the stored row. ID is skipped because Load set it.
			/// </summary>
			private void Init()
			{

				string[] p = dataRow.Split('\t');
				Name =	p[1];
				IconPath =	p[2];
				LimitType =	Int32.Parse(p[3]);
				Limit =	Int32.Parse(p[4]);
				EveryLimit =	Int32.Parse(p[5]);
				TimeDataID =	Int32.Parse(p[6]);
				NumberDataID =	Int32.Parse(p[7]);
				DictID =	Int32.Parse(p[8]);
				TargetType =	Int32.Parse(p[9]);
				TargetParamList.Add(Int32.Parse(p[10]));
				TargetParamList.Add(Int32.Parse(p[11]));
				UnlockType =	Int32.Parse(p[12]);
				UnlockParam =	Int32.Parse(p[13]);
				mIsInit = true;
				// Frees the stored row after parsing.
				dataRow = String.Empty;
			}
            private String dataRow = String.Empty;
            private bool mIsInit = false;
	};
}
