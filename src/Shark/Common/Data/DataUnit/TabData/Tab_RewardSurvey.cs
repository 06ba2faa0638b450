/*
 * Turns one 39-column tab-separated row of the RewardSurvey table into six integer fields and
 * three lists: two InputLengthList entries, fifteen AnswerIDList entries and fifteen SkipIDList
 * entries. Under DataProvider.IsDelayLoad, Load keeps the raw row and reads only ID, so the other
 * fields stay at defaults and the lists empty until Init splits the row with the same indexes and
 * clears it; otherwise Load parses all columns at once.
 */
using _HotfixScripts.Scripts.Data;
using System;
using System.Collections.Generic;
namespace Shark
{
	public class Tab_RewardSurvey : IDataUnit
	{
		public int ID;
		public int TitleID;
		public int SelNum;
		public int OperationNum;
		public int NextID;
		public int SkipTitle;
		public int InputNum;
		public List<int> InputLengthList = new List<int>();
		public List<int> AnswerIDList = new List<int>();
		public List<int> SkipIDList = new List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The ID is read from the text before the first tab, so no Split is done on this
				// path; a row without a tab makes Substring throw.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Fewer than 39 columns throws IndexOutOfRangeException; a non-numeric cell throws
				// FormatException.
				string[] array = dataRow.Split('\t');
				ID = int.Parse(array[0]);
				TitleID = int.Parse(array[1]);
				SelNum = int.Parse(array[2]);
				OperationNum = int.Parse(array[3]);
				NextID = int.Parse(array[4]);
				SkipTitle = int.Parse(array[5]);
				InputNum = int.Parse(array[6]);
				// Columns 7 and 8 fill InputLengthList in order.
				InputLengthList.Add(int.Parse(array[7]));
				InputLengthList.Add(int.Parse(array[8]));
				// Columns 9 to 23 fill AnswerIDList, so AnswerIDList[k] holds column 9 + k; for k
				// = 14 that is column 23.
				AnswerIDList.Add(int.Parse(array[9]));
				AnswerIDList.Add(int.Parse(array[10]));
				AnswerIDList.Add(int.Parse(array[11]));
				AnswerIDList.Add(int.Parse(array[12]));
				AnswerIDList.Add(int.Parse(array[13]));
				AnswerIDList.Add(int.Parse(array[14]));
				AnswerIDList.Add(int.Parse(array[15]));
				AnswerIDList.Add(int.Parse(array[16]));
				AnswerIDList.Add(int.Parse(array[17]));
				AnswerIDList.Add(int.Parse(array[18]));
				AnswerIDList.Add(int.Parse(array[19]));
				AnswerIDList.Add(int.Parse(array[20]));
				AnswerIDList.Add(int.Parse(array[21]));
				AnswerIDList.Add(int.Parse(array[22]));
				AnswerIDList.Add(int.Parse(array[23]));
				// Columns 24 to 38 fill SkipIDList, SkipIDList[k] coming from column 24 + k,
				// fifteen columns after AnswerIDList[k].
				SkipIDList.Add(int.Parse(array[24]));
				SkipIDList.Add(int.Parse(array[25]));
				SkipIDList.Add(int.Parse(array[26]));
				SkipIDList.Add(int.Parse(array[27]));
				SkipIDList.Add(int.Parse(array[28]));
				SkipIDList.Add(int.Parse(array[29]));
				SkipIDList.Add(int.Parse(array[30]));
				SkipIDList.Add(int.Parse(array[31]));
				SkipIDList.Add(int.Parse(array[32]));
				SkipIDList.Add(int.Parse(array[33]));
				SkipIDList.Add(int.Parse(array[34]));
				SkipIDList.Add(int.Parse(array[35]));
				SkipIDList.Add(int.Parse(array[36]));
				SkipIDList.Add(int.Parse(array[37]));
				SkipIDList.Add(int.Parse(array[38]));
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			// Starts at column 1 since ID came from the delayed Load; lists are only appended to,
			// so parsing an instance twice would double their entries.
			string[] array = dataRow.Split('\t');
			TitleID = int.Parse(array[1]);
			SelNum = int.Parse(array[2]);
			OperationNum = int.Parse(array[3]);
			NextID = int.Parse(array[4]);
			SkipTitle = int.Parse(array[5]);
			InputNum = int.Parse(array[6]);
			InputLengthList.Add(int.Parse(array[7]));
			InputLengthList.Add(int.Parse(array[8]));
			AnswerIDList.Add(int.Parse(array[9]));
			AnswerIDList.Add(int.Parse(array[10]));
			AnswerIDList.Add(int.Parse(array[11]));
			AnswerIDList.Add(int.Parse(array[12]));
			AnswerIDList.Add(int.Parse(array[13]));
			AnswerIDList.Add(int.Parse(array[14]));
			AnswerIDList.Add(int.Parse(array[15]));
			AnswerIDList.Add(int.Parse(array[16]));
			AnswerIDList.Add(int.Parse(array[17]));
			AnswerIDList.Add(int.Parse(array[18]));
			AnswerIDList.Add(int.Parse(array[19]));
			AnswerIDList.Add(int.Parse(array[20]));
			AnswerIDList.Add(int.Parse(array[21]));
			AnswerIDList.Add(int.Parse(array[22]));
			AnswerIDList.Add(int.Parse(array[23]));
			SkipIDList.Add(int.Parse(array[24]));
			SkipIDList.Add(int.Parse(array[25]));
			SkipIDList.Add(int.Parse(array[26]));
			SkipIDList.Add(int.Parse(array[27]));
			SkipIDList.Add(int.Parse(array[28]));
			SkipIDList.Add(int.Parse(array[29]));
			SkipIDList.Add(int.Parse(array[30]));
			SkipIDList.Add(int.Parse(array[31]));
			SkipIDList.Add(int.Parse(array[32]));
			SkipIDList.Add(int.Parse(array[33]));
			SkipIDList.Add(int.Parse(array[34]));
			SkipIDList.Add(int.Parse(array[35]));
			SkipIDList.Add(int.Parse(array[36]));
			SkipIDList.Add(int.Parse(array[37]));
			SkipIDList.Add(int.Parse(array[38]));
			mIsInit = true;
			// Clearing the row frees its text after parsing.
			dataRow = string.Empty;
		}
	}
}
