/*
 * Holds one tab-separated row of fight settings: a world level difference, a star tier,
 * recommended power text, monster level, scene and three special-attribute type/value pairs. Load
 * parses it all immediately, or under DataProvider.IsDelayLoad keeps the text and parses only ID,
 * leaving Init to finish and set mIsInit.
 */
using System;
using System.Collections.Generic;

namespace Shark
{	/// <summary>
	/// Tab_StarCraftFight data
	/// </summary>
	public class Tab_StarCraftFight : IDataUnit
	{
		private string dataRow = string.Empty;	//for lazy read
		private bool mIsInit = false;			//for lazy read
		
		public int ID;//编号
		public int CrossWorldLv;//世界等级差
		public int StarType;//星等
		public string Power;//推荐战力
		public int MonsterLv;//怪物等级
		public int CopyScene;//副本场景
		public List<int> SpecialAttrList = new List<int>();//特殊属性类型
		public List<int> SpecialAttrNumList = new List<int>();//特殊属性数值
		
		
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
				CrossWorldLv = int.Parse(arr[1]);				//世界等级差
				StarType = int.Parse(arr[2]);				//星等
				// Power is kept as the raw cell text, not parsed, so any content is accepted and
				// an empty cell gives an empty string.
				Power = arr[3];				//推荐战力
				MonsterLv = int.Parse(arr[4]);				//怪物等级
				CopyScene = int.Parse(arr[5]);				//副本场景
				// Type at 6+2i, value at 7+2i; for i = 2 that is columns 10 and 11, the last
				// column read.
				SpecialAttrList.Add(int.Parse(arr[6]));
				SpecialAttrNumList.Add(int.Parse(arr[7]));
				SpecialAttrList.Add(int.Parse(arr[8]));
				SpecialAttrNumList.Add(int.Parse(arr[9]));
				SpecialAttrList.Add(int.Parse(arr[10]));
				SpecialAttrNumList.Add(int.Parse(arr[11]));
				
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
		// Column 0 is not reparsed; Load set ID from it already.
		string[] arr = dataRow.Split('\t');
				CrossWorldLv = int.Parse(arr[1]);				//世界等级差
				StarType = int.Parse(arr[2]);				//星等
				Power = arr[3];				//推荐战力
				MonsterLv = int.Parse(arr[4]);				//怪物等级
				CopyScene = int.Parse(arr[5]);				//副本场景
				SpecialAttrList.Add(int.Parse(arr[6]));
				SpecialAttrNumList.Add(int.Parse(arr[7]));
				SpecialAttrList.Add(int.Parse(arr[8]));
				SpecialAttrNumList.Add(int.Parse(arr[9]));
				SpecialAttrList.Add(int.Parse(arr[10]));
				SpecialAttrNumList.Add(int.Parse(arr[11]));
				
		mIsInit = true;
		dataRow = string.Empty;
	}
	
}
}
