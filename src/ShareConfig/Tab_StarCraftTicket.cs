using System;
using System.Collections.Generic;

namespace Shark
{	/// <summary>
	/// Tab_StarCraftTicket data
	/// </summary>
	public class Tab_StarCraftTicket : IDataUnit
	{
		private string dataRow = string.Empty;	//for lazy read
		private bool mIsInit = false;			//for lazy read
		
		public int ID;//编号
		public int Type;//类型
		/// <summary>
		/// Always three entries, columns 2 to 4, in table order.
		/// </summary>
		public List<int> ParamList = new List<int>();//参数
		
		
		/// <summary>
		/// Delayed mode parses only ID; Type stays 0 and ParamList empty until Init. Eager mode
		/// needs at least five columns.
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
				Type = int.Parse(arr[1]);				//类型
				ParamList.Add(int.Parse(arr[2]));
				ParamList.Add(int.Parse(arr[3]));
				ParamList.Add(int.Parse(arr[4]));
				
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
		string[] arr = dataRow.Split('\t');
				Type = int.Parse(arr[1]);				//类型
				ParamList.Add(int.Parse(arr[2]));
				ParamList.Add(int.Parse(arr[3]));
				ParamList.Add(int.Parse(arr[4]));
				
		mIsInit = true;
		dataRow = string.Empty;
	}
	
}
}
