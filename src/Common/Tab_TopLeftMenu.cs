/*
 * Parses one tab-separated row of 21 columns into a menu record: an ID, three text fields, a show
 * flag, several integers, a ten-entry ParamList, UIInfo and DotId. Load parses everything unless
 * DataProvider.IsDelayLoad is set. In that case it stores the text and parses only ID, and Init
 * later fills the rest and clears the text.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
	public class Tab_TopLeftMenu : IDataUnit
	{
				public int ID;
		public string NameLabel;
		public string Name;
		public string Icon;
		public bool IsStillShow;
		public int RowNum;
		public int FunctionBaseID;
		public int SortId;
		public int Type;
		public List<int> ParamList = new List<int>();
		public int UIInfo;
		public int DotId;

		private string dataRow =string.Empty;
		private bool mIsInit = false;
        public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Delayed mode parses only the characters before the first tab into ID; a tab-less
				// row makes Substring throw.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				string[] sArray = dataRow.Split('\t');
				ID = int.Parse(sArray[0]);
				// Text columns are stored as-is, with no trimming or parsing, so an empty cell
				// becomes an empty string.
				NameLabel = sArray[1];
				Name = sArray[2];
				Icon = sArray[3];
				// IsStillShow is true only for a cell equal to "TRUE" ignoring case; any other
				// value, blank included, gives false.
				if(sArray[4].ToUpper().Equals("TRUE") ? true:false)
				IsStillShow = true;
				else 
				IsStillShow = false;
				RowNum = int.Parse(sArray[5]);
				FunctionBaseID = int.Parse(sArray[6]);
				SortId = int.Parse(sArray[7]);
				Type = int.Parse(sArray[8]);
				// Columns 9–18 fill ParamList in order, so ParamList[0] is column 9 and
				// ParamList[9] is column 18.
				ParamList.Add(int.Parse(sArray[9]));	
				ParamList.Add(int.Parse(sArray[10]));	
				ParamList.Add(int.Parse(sArray[11]));	
				ParamList.Add(int.Parse(sArray[12]));	
				ParamList.Add(int.Parse(sArray[13]));	
				ParamList.Add(int.Parse(sArray[14]));	
				ParamList.Add(int.Parse(sArray[15]));	
				ParamList.Add(int.Parse(sArray[16]));	
				ParamList.Add(int.Parse(sArray[17]));	
				ParamList.Add(int.Parse(sArray[18]));	
				UIInfo = int.Parse(sArray[19]);
				DotId = int.Parse(sArray[20]);
				mIsInit = true;
			}
        }

        public int GetId()
        {
            return ID;
        }
		
		/// <summary>
		/// Repeats the full parse for columns 1–20. ParamList is appended to, so it reaches ten
		/// entries only if it was empty first.
		/// </summary>
		private void Init()
		{
			string[] sArray = dataRow.Split('\t');
				NameLabel = sArray[1];
				Name = sArray[2];
				Icon = sArray[3];
				if(sArray[4].ToUpper().Equals("TRUE") ? true:false)
				IsStillShow = true;
				else 
				IsStillShow = false;
				RowNum = int.Parse(sArray[5]);
				FunctionBaseID = int.Parse(sArray[6]);
				SortId = int.Parse(sArray[7]);
				Type = int.Parse(sArray[8]);
				ParamList.Add(int.Parse(sArray[9]));	
				ParamList.Add(int.Parse(sArray[10]));	
				ParamList.Add(int.Parse(sArray[11]));	
				ParamList.Add(int.Parse(sArray[12]));	
				ParamList.Add(int.Parse(sArray[13]));	
				ParamList.Add(int.Parse(sArray[14]));	
				ParamList.Add(int.Parse(sArray[15]));	
				ParamList.Add(int.Parse(sArray[16]));	
				ParamList.Add(int.Parse(sArray[17]));	
				ParamList.Add(int.Parse(sArray[18]));	
				UIInfo = int.Parse(sArray[19]);
				DotId = int.Parse(sArray[20]);
			mIsInit = true;
			dataRow = string.Empty;
		}
    }
}
