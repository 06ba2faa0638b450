/*
 * Parses one tab-separated row into an upgrade entry: an awake id, six upgrade items with six
 * counts, a level range and four attribute triples of id, base value and increment. The item ids
 * come as one block of six columns followed by a block of six counts, while the attribute triples
 * are interleaved. Load parses all 28 columns at once or, in delayed mode, keeps the row and
 * parses Id only, leaving Init to finish and clear it.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
	public class Tab_FittingLevelUp : IDataUnit
	{
		public int Id;

		public int AwakeId;

		/// <summary>
		/// Holds columns 2 to 7, and entry i pairs with UpdateItemNumList entry i from columns 8 to
		/// 13. For example, column 4 (index 2) pairs with column 10.
		/// </summary>
		public List<int> UpdateItemList = new List<int>();

		public List<int> UpdateItemNumList = new List<int>();

		public int MinLevel;

		public int MaxLevel;

		/// <summary>
		/// Filled from columns 16, 19, 22 and 25, while AttrValueList and AttrValueIncList take the
		/// next two columns. Triple k therefore sits at columns 16+3k to 18+3k, so k=2 gives
		/// columns 22, 23 and 24.
		/// </summary>
		public List<int> AttrIDList = new List<int>();

		public List<int> AttrValueList = new List<int>();

		public List<int> AttrValueIncList = new List<int>();

		private string dataRow = string.Empty;

		private bool mIsInit;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\u0009')));
			}
			else
			{
				string[] array = dataRow.Split('\u0009');
				Id = int.Parse(array[0]);
				AwakeId = int.Parse(array[1]);
				UpdateItemList.Add(int.Parse(array[2]));
				UpdateItemList.Add(int.Parse(array[3]));
				UpdateItemList.Add(int.Parse(array[4]));
				UpdateItemList.Add(int.Parse(array[5]));
				UpdateItemList.Add(int.Parse(array[6]));
				UpdateItemList.Add(int.Parse(array[7]));
				UpdateItemNumList.Add(int.Parse(array[8]));
				UpdateItemNumList.Add(int.Parse(array[9]));
				UpdateItemNumList.Add(int.Parse(array[10]));
				UpdateItemNumList.Add(int.Parse(array[11]));
				UpdateItemNumList.Add(int.Parse(array[12]));
				UpdateItemNumList.Add(int.Parse(array[13]));
				MinLevel = int.Parse(array[14]);
				MaxLevel = int.Parse(array[15]);
				// Each triple is added to the three lists in turn, which keeps all three lists the
				// same length and aligned by index.
				AttrIDList.Add(int.Parse(array[16]));
				AttrValueList.Add(int.Parse(array[17]));
				AttrValueIncList.Add(int.Parse(array[18]));
				AttrIDList.Add(int.Parse(array[19]));
				AttrValueList.Add(int.Parse(array[20]));
				AttrValueIncList.Add(int.Parse(array[21]));
				AttrIDList.Add(int.Parse(array[22]));
				AttrValueList.Add(int.Parse(array[23]));
				AttrValueIncList.Add(int.Parse(array[24]));
				AttrIDList.Add(int.Parse(array[25]));
				AttrValueList.Add(int.Parse(array[26]));
				AttrValueIncList.Add(int.Parse(array[27]));
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Parses columns 1 to 27 from the stored row, keeps Id unchanged, then clears the row.
		/// </summary>
		private void Init()
		{
			string[] array = dataRow.Split('\u0009');
			AwakeId = int.Parse(array[1]);
			UpdateItemList.Add(int.Parse(array[2]));
			UpdateItemList.Add(int.Parse(array[3]));
			UpdateItemList.Add(int.Parse(array[4]));
			UpdateItemList.Add(int.Parse(array[5]));
			UpdateItemList.Add(int.Parse(array[6]));
			UpdateItemList.Add(int.Parse(array[7]));
			UpdateItemNumList.Add(int.Parse(array[8]));
			UpdateItemNumList.Add(int.Parse(array[9]));
			UpdateItemNumList.Add(int.Parse(array[10]));
			UpdateItemNumList.Add(int.Parse(array[11]));
			UpdateItemNumList.Add(int.Parse(array[12]));
			UpdateItemNumList.Add(int.Parse(array[13]));
			MinLevel = int.Parse(array[14]);
			MaxLevel = int.Parse(array[15]);
			AttrIDList.Add(int.Parse(array[16]));
			AttrValueList.Add(int.Parse(array[17]));
			AttrValueIncList.Add(int.Parse(array[18]));
			AttrIDList.Add(int.Parse(array[19]));
			AttrValueList.Add(int.Parse(array[20]));
			AttrValueIncList.Add(int.Parse(array[21]));
			AttrIDList.Add(int.Parse(array[22]));
			AttrValueList.Add(int.Parse(array[23]));
			AttrValueIncList.Add(int.Parse(array[24]));
			AttrIDList.Add(int.Parse(array[25]));
			AttrValueList.Add(int.Parse(array[26]));
			AttrValueIncList.Add(int.Parse(array[27]));
			mIsInit = true;
			this.dataRow = string.Empty;
		}
	}
}
