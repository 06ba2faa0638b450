using System;
using System.Collections.Generic;

namespace Shark
{	/// <summary>
	/// Tab_StarmapBase data
	/// </summary>
	public class Tab_StarmapBase : IDataUnit
	{
		private string dataRow = string.Empty;	//for lazy read
		private bool mIsInit = false;			//for lazy read
		
		public int ID;//编号
		public string Name;//名字
		public string Tips;//说明
		public int Quality;//品质
		public int SectionID;//栏位
		public int RequireNum;//条件
		/// <summary>
		/// Always five entries from columns 6 to 10, regardless of RequireNum; nothing here checks
		/// the count against the list.
		/// </summary>
		public List<int> RequireIDList = new List<int>();//条件列表
		/// <summary>
		/// Attribute 1 occupies columns 11–15 and attribute 2 columns 16–20, in the same field
		/// order: ID, initial, min, per-luck increase, max.
		/// </summary>
		public int Attribute1ID;//属性1
		public int Attribute1Value;//属性1初始值
		public int Attribute1MinValue;//属性1最小值
		public int Attribute1PowerValue;//属性1每点幸运增加值
		public int Attribute1MaxValue;//属性1最大值
		public int Attribute2ID;//属性2
		public int Attribute2Value;//属性2初始值
		public int Attribute2MinValue;//属性2最小值
		public int Attribute2PowerValue;//属性2每点幸运增加值
		public int Attribute2MaxValue;//属性2最大值
		public int NormalRandomID;//初始栏位随机库
		public int PowerRandomID;//幸运随机库
		public int PowerMax;//幸运上限
		/// <summary>
		/// True only when the cell reads TRUE in any letter case; "1", "yes" or a blank cell give
		/// false. IsBattle follows the same rule.
		/// </summary>
		public bool IsDoubleAttr;//是否双属性
		public bool IsBattle;//是否战斗
		public int BattleID;//战斗ID
		public int AdvancedExp;//进阶经验
		
		
		/// <summary>
		/// Delayed mode parses only ID, the text before the first tab; Name, Tips and every other
		/// field stay null, 0, false or empty until Init. Eager mode needs 28 or more columns.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				//row spec
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));					//ID			//prop 0
			}
			else 
			{		
				string[] arr = dataRow.Split('\t');
				ID = int.Parse(arr[0]);				//编号
				Name = arr[1];				//名字
				Tips = arr[2];				//说明
				Quality = int.Parse(arr[3]);				//品质
				SectionID = int.Parse(arr[4]);				//栏位
				RequireNum = int.Parse(arr[5]);				//条件
				RequireIDList.Add(int.Parse(arr[6]));
				RequireIDList.Add(int.Parse(arr[7]));
				RequireIDList.Add(int.Parse(arr[8]));
				RequireIDList.Add(int.Parse(arr[9]));
				RequireIDList.Add(int.Parse(arr[10]));
				Attribute1ID = int.Parse(arr[11]);				//属性1
				Attribute1Value = int.Parse(arr[12]);				//属性1初始值
				Attribute1MinValue = int.Parse(arr[13]);				//属性1最小值
				Attribute1PowerValue = int.Parse(arr[14]);				//属性1每点幸运增加值
				Attribute1MaxValue = int.Parse(arr[15]);				//属性1最大值
				Attribute2ID = int.Parse(arr[16]);				//属性2
				Attribute2Value = int.Parse(arr[17]);				//属性2初始值
				Attribute2MinValue = int.Parse(arr[18]);				//属性2最小值
				Attribute2PowerValue = int.Parse(arr[19]);				//属性2每点幸运增加值
				Attribute2MaxValue = int.Parse(arr[20]);				//属性2最大值
				NormalRandomID = int.Parse(arr[21]);				//初始栏位随机库
				PowerRandomID = int.Parse(arr[22]);				//幸运随机库
				PowerMax = int.Parse(arr[23]);				//幸运上限
				IsDoubleAttr = (arr[24].ToUpper().Equals("TRUE") ? 1 : 0) == 1;				//是否双属性
				IsBattle = (arr[25].ToUpper().Equals("TRUE") ? 1 : 0) == 1;				//是否战斗
				BattleID = int.Parse(arr[26]);				//战斗ID
				AdvancedExp = int.Parse(arr[27]);				//进阶经验
				
				mIsInit = true;
			}
		}		
		
		//userspec
		public int GetId()
	{
		return this.ID;
	}
	
	//for lazy read
	private void Init()
	{
		// Valid once, after a delayed Load: dataRow is emptied at the end, and an empty row splits
		// into one element, so arr[1] would throw.
		string[] arr = dataRow.Split('\t');
				Name = arr[1];				//名字
				Tips = arr[2];				//说明
				Quality = int.Parse(arr[3]);				//品质
				SectionID = int.Parse(arr[4]);				//栏位
				RequireNum = int.Parse(arr[5]);				//条件
				RequireIDList.Add(int.Parse(arr[6]));
				RequireIDList.Add(int.Parse(arr[7]));
				RequireIDList.Add(int.Parse(arr[8]));
				RequireIDList.Add(int.Parse(arr[9]));
				RequireIDList.Add(int.Parse(arr[10]));
				Attribute1ID = int.Parse(arr[11]);				//属性1
				Attribute1Value = int.Parse(arr[12]);				//属性1初始值
				Attribute1MinValue = int.Parse(arr[13]);				//属性1最小值
				Attribute1PowerValue = int.Parse(arr[14]);				//属性1每点幸运增加值
				Attribute1MaxValue = int.Parse(arr[15]);				//属性1最大值
				Attribute2ID = int.Parse(arr[16]);				//属性2
				Attribute2Value = int.Parse(arr[17]);				//属性2初始值
				Attribute2MinValue = int.Parse(arr[18]);				//属性2最小值
				Attribute2PowerValue = int.Parse(arr[19]);				//属性2每点幸运增加值
				Attribute2MaxValue = int.Parse(arr[20]);				//属性2最大值
				NormalRandomID = int.Parse(arr[21]);				//初始栏位随机库
				PowerRandomID = int.Parse(arr[22]);				//幸运随机库
				PowerMax = int.Parse(arr[23]);				//幸运上限
				IsDoubleAttr = (arr[24].ToUpper().Equals("TRUE") ? 1 : 0) == 1;				//是否双属性
				IsBattle = (arr[25].ToUpper().Equals("TRUE") ? 1 : 0) == 1;				//是否战斗
				BattleID = int.Parse(arr[26]);				//战斗ID
				AdvancedExp = int.Parse(arr[27]);				//进阶经验
				
		mIsInit = true;
		dataRow = string.Empty;
	}
	
}
}
