/*
 * Turns one ten-column tab-separated row of the Relation table into Id and a nine-entry
 * Relation_List. Under DataProvider.IsDelayLoad, Load keeps the raw row and reads only Id, and
 * Relation_List stays empty until Init parses columns 1 to 9 and clears the row; otherwise Load
 * parses everything at once.
 */
using _HotfixScripts.Scripts.Data;
using System;
using System.Collections.Generic;
namespace Shark
{
	public class Tab_Relation : IDataUnit
	{
		public int Id;
		public List<int> Relation_List = new List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split('\t');
				Id = int.Parse(array[0]);
				// Columns 1 to 9 keep their order, so Relation_List[k] holds column k + 1.
				Relation_List.Add(int.Parse(array[1]));
				Relation_List.Add(int.Parse(array[2]));
				Relation_List.Add(int.Parse(array[3]));
				Relation_List.Add(int.Parse(array[4]));
				Relation_List.Add(int.Parse(array[5]));
				Relation_List.Add(int.Parse(array[6]));
				Relation_List.Add(int.Parse(array[7]));
				Relation_List.Add(int.Parse(array[8]));
				Relation_List.Add(int.Parse(array[9]));
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return Id;
		}
		private void Init()
		{
			// Column 0 is skipped since the delayed Load set Id from it.
			string[] array = dataRow.Split('\t');
			Relation_List.Add(int.Parse(array[1]));
			Relation_List.Add(int.Parse(array[2]));
			Relation_List.Add(int.Parse(array[3]));
			Relation_List.Add(int.Parse(array[4]));
			Relation_List.Add(int.Parse(array[5]));
			Relation_List.Add(int.Parse(array[6]));
			Relation_List.Add(int.Parse(array[7]));
			Relation_List.Add(int.Parse(array[8]));
			Relation_List.Add(int.Parse(array[9]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
