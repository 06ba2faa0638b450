/*
 * Turns one tab-separated row into a record with Round, IconNum and three icon names. When
 * DataProvider.IsDelayLoad is set, Load parses only Id and Init reads the rest; otherwise all 6
 * columns are read at once.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_JiYiCard : IDataUnit
	{
		public int Id;
		public int Round;
		public int IconNum;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split(new char[]{ '\t' });
				this.Id = int.Parse(array[0]);
				this.Round = int.Parse(array[1]);
				this.IconNum = int.Parse(array[2]);
				// IconList takes columns 3–5 on each parse, giving three entries whatever IconNum
				// holds.
				this.IconList.Add(array[3]);
				this.IconList.Add(array[4]);
				this.IconList.Add(array[5]);
				this.mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.Id;
		}
		private void Init()
		{
			string[] array = this.dataRow.Split(new char[]{ '\t' });
			this.Round = int.Parse(array[1]);
			this.IconNum = int.Parse(array[2]);
			this.IconList.Add(array[3]);
			this.IconList.Add(array[4]);
			this.IconList.Add(array[5]);
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
		public List<string> IconList = new List<string>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
