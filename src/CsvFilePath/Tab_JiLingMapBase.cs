/*
 * Turns one tab-separated row into an ID, a Name, two integers and two ten-entry integer lists.
 * Unlike the alternating pairs in the other tables, the two lists come from consecutive blocks of
 * columns. Load parses all of it at once, or, when DataProvider.IsDelayLoad is set, stores the raw
 * row and the ID so that Init can parse the rest later and then clear the row.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Shark
{
	public class Tab_JiLingMapBase : IDataUnit
	{
		public int ID;
		public string Name;
		public int MaPexplain;
		public int DoubleRewIndex;
		/// <summary>
		/// ItemIdList[i] and ItemNumList[i] belong together: they come from bits[4+i] and
		/// bits[14+i].
		/// </summary>
		public List<int> ItemIdList = new List<int>();
		public List<int> ItemNumList = new List<int>();
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses the ID from the text before the first tab. A row with no tab makes
				// Substring throw.
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] bits = dataRow.Split('\t');
				ID = int.Parse(bits[0]);
				Name = bits[1];
				MaPexplain = int.Parse(bits[2]);
				DoubleRewIndex = int.Parse(bits[3]);
				// Columns 4 to 13 all go into ItemIdList in order.
				this.ItemIdList.Add(int.Parse(bits[4]));
				this.ItemIdList.Add(int.Parse(bits[5]));
				this.ItemIdList.Add(int.Parse(bits[6]));
				this.ItemIdList.Add(int.Parse(bits[7]));
				this.ItemIdList.Add(int.Parse(bits[8]));
				this.ItemIdList.Add(int.Parse(bits[9]));
				this.ItemIdList.Add(int.Parse(bits[10]));
				this.ItemIdList.Add(int.Parse(bits[11]));
				this.ItemIdList.Add(int.Parse(bits[12]));
				this.ItemIdList.Add(int.Parse(bits[13]));
				// Columns 14 to 23 fill ItemNumList. For example, if bits[4] is 501 and bits[14]
				// is 3, then ItemIdList[0] is 501 and ItemNumList[0] is 3. The row needs at least
				// 24 fields.
				this.ItemNumList.Add(int.Parse(bits[14]));
				this.ItemNumList.Add(int.Parse(bits[15]));
				this.ItemNumList.Add(int.Parse(bits[16]));
				this.ItemNumList.Add(int.Parse(bits[17]));
				this.ItemNumList.Add(int.Parse(bits[18]));
				this.ItemNumList.Add(int.Parse(bits[19]));
				this.ItemNumList.Add(int.Parse(bits[20]));
				this.ItemNumList.Add(int.Parse(bits[21]));
				this.ItemNumList.Add(int.Parse(bits[22]));
				this.ItemNumList.Add(int.Parse(bits[23]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}

		void Init()
		{
			// Repeats the eager parse from column 1 on and appends another ten entries to each
			// list, so the lists end at ten entries only if they started empty.
			string[] bits = dataRow.Split('\t');
			Name = bits[1];
			MaPexplain = int.Parse(bits[2]);
			DoubleRewIndex = int.Parse(bits[3]);
			this.ItemIdList.Add(int.Parse(bits[4]));
			this.ItemIdList.Add(int.Parse(bits[5]));
			this.ItemIdList.Add(int.Parse(bits[6]));
			this.ItemIdList.Add(int.Parse(bits[7]));
			this.ItemIdList.Add(int.Parse(bits[8]));
			this.ItemIdList.Add(int.Parse(bits[9]));
			this.ItemIdList.Add(int.Parse(bits[10]));
			this.ItemIdList.Add(int.Parse(bits[11]));
			this.ItemIdList.Add(int.Parse(bits[12]));
			this.ItemIdList.Add(int.Parse(bits[13]));
			this.ItemNumList.Add(int.Parse(bits[14]));
			this.ItemNumList.Add(int.Parse(bits[15]));
			this.ItemNumList.Add(int.Parse(bits[16]));
			this.ItemNumList.Add(int.Parse(bits[17]));
			this.ItemNumList.Add(int.Parse(bits[18]));
			this.ItemNumList.Add(int.Parse(bits[19]));
			this.ItemNumList.Add(int.Parse(bits[20]));
			this.ItemNumList.Add(int.Parse(bits[21]));
			this.ItemNumList.Add(int.Parse(bits[22]));
			this.ItemNumList.Add(int.Parse(bits[23]));
			mIsInit = true;
			dataRow = string.Empty;
		}
	};
  
	public class Tab_JiLingMapBaseProvider : DataInstance<Tab_JiLingMapBase>
	{
	}
}
