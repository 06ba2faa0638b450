/*
 * Parses one tab-separated row into an integer Id and a twelve-entry integer list taken from
 * columns 1–12. With DataProvider.IsDelayLoad set, Load stores the text and parses only Id; Init
 * later fills the list and drops the text.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
	public class Tab_TipsEquipList : IDataUnit
	{
				public int Id;
		public List<int> UseParamList = new List<int>();

		private string dataRow =string.Empty;
		private bool mIsInit = false;
        public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// For "40\t..." IndexOf finds the tab at 2 and Id becomes 40; UseParamList stays
				// empty until Init runs.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				// Needs at least 13 integer columns. A short row throws IndexOutOfRangeException
				// and a non-numeric cell throws FormatException.
				string[] sArray = dataRow.Split('\t');
				Id = int.Parse(sArray[0]);	
				UseParamList.Add(int.Parse(sArray[1]));	
				UseParamList.Add(int.Parse(sArray[2]));	
				UseParamList.Add(int.Parse(sArray[3]));	
				UseParamList.Add(int.Parse(sArray[4]));	
				UseParamList.Add(int.Parse(sArray[5]));	
				UseParamList.Add(int.Parse(sArray[6]));	
				UseParamList.Add(int.Parse(sArray[7]));	
				UseParamList.Add(int.Parse(sArray[8]));	
				UseParamList.Add(int.Parse(sArray[9]));	
				UseParamList.Add(int.Parse(sArray[10]));	
				UseParamList.Add(int.Parse(sArray[11]));	
				UseParamList.Add(int.Parse(sArray[12]));	
				mIsInit = true;
			}
        }

        public int GetId()
        {
            return Id;
        }
		
		/// <summary>
		/// Appends to UseParamList, so the list holds exactly 12 entries only if it started empty.
		/// </summary>
		private void Init()
		{
			string[] sArray = dataRow.Split('\t');
				UseParamList.Add(int.Parse(sArray[1]));	
				UseParamList.Add(int.Parse(sArray[2]));	
				UseParamList.Add(int.Parse(sArray[3]));	
				UseParamList.Add(int.Parse(sArray[4]));	
				UseParamList.Add(int.Parse(sArray[5]));	
				UseParamList.Add(int.Parse(sArray[6]));	
				UseParamList.Add(int.Parse(sArray[7]));	
				UseParamList.Add(int.Parse(sArray[8]));	
				UseParamList.Add(int.Parse(sArray[9]));	
				UseParamList.Add(int.Parse(sArray[10]));	
				UseParamList.Add(int.Parse(sArray[11]));	
				UseParamList.Add(int.Parse(sArray[12]));	
			mIsInit = true;
			dataRow = string.Empty;
		}
    }
}
