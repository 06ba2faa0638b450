/*
 * Turns one tab-separated row of fifteen columns into scalar fields, two text fields and three
 * attribute pairs. Load either parses the whole row or, when DataProvider.IsDelayLoad is set, only
 * the leading Id, and leaves the rest to Init. Init works from the stored row and then clears it.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Shark
{
	public class Tab_JiLingJingJie : IDataUnit
	{
		public int Id;
		public int Level;
		public int Step;
		public int Quality;
		public string StepSprite;
		public string Info;
		public int ItemID;
		public int ItemCount;
		public int RealityItemID;
		public List<int> AttrIDList = new List<int>();
		public List<int> AttrValueList = new List<int>();
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Substring stops at the first tab, so only the Id is parsed here. Every other
				// field keeps its default until Init runs.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] bits = dataRow.Split('\t');
				Id = int.Parse(bits[0]);
				Level = int.Parse(bits[1]);
				Step = int.Parse(bits[2]);
				Quality = int.Parse(bits[3]);
				// StepSprite and Info are stored as raw cell text, with no parsing.
				StepSprite = bits[4];
				Info = bits[5];
				ItemID = int.Parse(bits[6]);
				ItemCount = int.Parse(bits[7]);
				RealityItemID = int.Parse(bits[8]);
				// Columns 9 to 14 alternate between id and value, so AttrIDList gets bits 9, 11
				// and 13 and AttrValueList gets bits 10, 12 and 14.
				this.AttrIDList.Add(int.Parse(bits[9]));
				this.AttrValueList.Add(int.Parse(bits[10]));
				this.AttrIDList.Add(int.Parse(bits[11]));
				this.AttrValueList.Add(int.Parse(bits[12]));
				this.AttrIDList.Add(int.Parse(bits[13]));
				this.AttrValueList.Add(int.Parse(bits[14]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}

		void Init()
		{
			// Requires a row with at least fifteen fields. Lists are appended to, not reset.
			string[] bits = dataRow.Split('\t');
			Level = int.Parse(bits[1]);
			Step = int.Parse(bits[2]);
			Quality = int.Parse(bits[3]);
			StepSprite = bits[4];
			Info = bits[5];
			ItemID = int.Parse(bits[6]);
			ItemCount = int.Parse(bits[7]);
			RealityItemID = int.Parse(bits[8]);
			this.AttrIDList.Add(int.Parse(bits[9]));
			this.AttrValueList.Add(int.Parse(bits[10]));
			this.AttrIDList.Add(int.Parse(bits[11]));
			this.AttrValueList.Add(int.Parse(bits[12]));
			this.AttrIDList.Add(int.Parse(bits[13]));
			this.AttrValueList.Add(int.Parse(bits[14]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	};
  
	public class Tab_JiLingJingJieProvider : DataInstance<Tab_JiLingJingJie>
	{
	}
}
