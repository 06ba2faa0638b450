/*
 * Holds one tab-separated row with an item id, an item cost and ten attribute id/value pairs. Load
 * either parses the whole row at once or, when DataProvider.IsDelayLoad is set, keeps the raw text
 * and parses only the leading Id, leaving Init to fill the other fields later from the stored
 * text. mIsInit records whether the full parse has happened, and dataRow holds the text only until
 * then.
 */
using System;
using System.Collections.Generic;

namespace Shark
{	/// <summary>
	/// Tab_SoulPowerJieUp data
	/// </summary>
	public class Tab_SoulPowerJieUp : IDataUnit
	{
		/// <summary>
		/// Raw row kept by a delayed Load; Init empties it after parsing, so it holds text only
		/// while the row still awaits Init.
		/// </summary>
		private string dataRow = string.Empty;	//for lazy read
		private bool mIsInit = false;			//for lazy read
		
		public int Id;
		public int ItemId;
		public int ItemCost;
		public List<int> AttrIdList = new List<int>();
		public List<int> AttrValueList = new List<int>();
		
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				// Only the text before the first tab is parsed here, so GetId works before Init; a
				// row with no tab makes IndexOf return -1 and Substring throw.
				this.dataRow = dataRow;
				//row spec
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));					//Id			//prop 0
			}
			else 
			{		
				string[] arr = dataRow.Split('\t');
				Id = int.Parse(arr[0]);				//Id
				ItemId = int.Parse(arr[1]);				//ItemId
				ItemCost = int.Parse(arr[2]);				//ItemCost
				// Columns pair up as id at 3+2i and value at 4+2i, so entry i of both lists comes
				// from the same pair; for i = 2 that is columns 7 and 8. Ten pairs need at least
				// 23 columns, or indexing arr throws.
				AttrIdList.Add(int.Parse(arr[3]));
				AttrValueList.Add(int.Parse(arr[4]));
				AttrIdList.Add(int.Parse(arr[5]));
				AttrValueList.Add(int.Parse(arr[6]));
				AttrIdList.Add(int.Parse(arr[7]));
				AttrValueList.Add(int.Parse(arr[8]));
				AttrIdList.Add(int.Parse(arr[9]));
				AttrValueList.Add(int.Parse(arr[10]));
				AttrIdList.Add(int.Parse(arr[11]));
				AttrValueList.Add(int.Parse(arr[12]));
				AttrIdList.Add(int.Parse(arr[13]));
				AttrValueList.Add(int.Parse(arr[14]));
				AttrIdList.Add(int.Parse(arr[15]));
				AttrValueList.Add(int.Parse(arr[16]));
				AttrIdList.Add(int.Parse(arr[17]));
				AttrValueList.Add(int.Parse(arr[18]));
				AttrIdList.Add(int.Parse(arr[19]));
				AttrValueList.Add(int.Parse(arr[20]));
				AttrIdList.Add(int.Parse(arr[21]));
				AttrValueList.Add(int.Parse(arr[22]));
				
				mIsInit = true;
			}
		}		
		
		//userspec
		public int GetId()
	{
		return this.Id;
	}
	
	//for lazy read
	private void Init()
	{
		// Reparses the stored row the same way as the eager branch, skipping column 0 because Load
		// already set Id; each list gains ten entries on this pass.
		string[] arr = dataRow.Split('\t');
				ItemId = int.Parse(arr[1]);				//ItemId
				ItemCost = int.Parse(arr[2]);				//ItemCost
				AttrIdList.Add(int.Parse(arr[3]));
				AttrValueList.Add(int.Parse(arr[4]));
				AttrIdList.Add(int.Parse(arr[5]));
				AttrValueList.Add(int.Parse(arr[6]));
				AttrIdList.Add(int.Parse(arr[7]));
				AttrValueList.Add(int.Parse(arr[8]));
				AttrIdList.Add(int.Parse(arr[9]));
				AttrValueList.Add(int.Parse(arr[10]));
				AttrIdList.Add(int.Parse(arr[11]));
				AttrValueList.Add(int.Parse(arr[12]));
				AttrIdList.Add(int.Parse(arr[13]));
				AttrValueList.Add(int.Parse(arr[14]));
				AttrIdList.Add(int.Parse(arr[15]));
				AttrValueList.Add(int.Parse(arr[16]));
				AttrIdList.Add(int.Parse(arr[17]));
				AttrValueList.Add(int.Parse(arr[18]));
				AttrIdList.Add(int.Parse(arr[19]));
				AttrValueList.Add(int.Parse(arr[20]));
				AttrIdList.Add(int.Parse(arr[21]));
				AttrValueList.Add(int.Parse(arr[22]));
				
		mIsInit = true;
		dataRow = string.Empty;
	}
	
}
}
