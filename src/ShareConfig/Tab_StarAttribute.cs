/*
 * Holds one tab-separated row with a star count, three attribute id/value pairs and an effect id,
 * parsed either fully by Load or, under DataProvider.IsDelayLoad, partly by Load (Id only) and the
 * rest by Init from the stored text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{	/// <summary>
	/// Tab_StarAttribute data
	/// </summary>
	public class Tab_StarAttribute : IDataUnit
	{
		private string dataRow = string.Empty;	//for lazy read
		private bool mIsInit = false;			//for lazy read
		
		public int ID;//编号
		public int StarNum;//星数
		public List<int> AttrIDList = new List<int>();//属性
		public List<int> AttrValueList = new List<int>();//数据
		public int EffectID;//特效
		
		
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
				StarNum = int.Parse(arr[1]);				//星数
				// Pairs occupy columns 2 to 7, id at 2+2i and value at 3+2i, so EffectID follows
				// at column 8 and a row needs nine columns.
				AttrIDList.Add(int.Parse(arr[2]));
				AttrValueList.Add(int.Parse(arr[3]));
				AttrIDList.Add(int.Parse(arr[4]));
				AttrValueList.Add(int.Parse(arr[5]));
				AttrIDList.Add(int.Parse(arr[6]));
				AttrValueList.Add(int.Parse(arr[7]));
				EffectID = int.Parse(arr[8]);				//特效
				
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
		// Splits the stored row again; Split keeps empty cells, so a blank numeric cell makes
		// int.Parse throw.
		string[] arr = dataRow.Split('\t');
				StarNum = int.Parse(arr[1]);				//星数
				AttrIDList.Add(int.Parse(arr[2]));
				AttrValueList.Add(int.Parse(arr[3]));
				AttrIDList.Add(int.Parse(arr[4]));
				AttrValueList.Add(int.Parse(arr[5]));
				AttrIDList.Add(int.Parse(arr[6]));
				AttrValueList.Add(int.Parse(arr[7]));
				EffectID = int.Parse(arr[8]);				//特效
				
		mIsInit = true;
		dataRow = string.Empty;
	}
	
}
}
