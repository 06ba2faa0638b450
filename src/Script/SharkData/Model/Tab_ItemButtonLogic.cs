/*
 * Turns one tab-separated row into a record of an Id, five integer parameters and FuntionOpenID.
 * When DataProvider.IsDelayLoad is set, Load keeps the row and parses only Id, deferring the rest
 * to Init; otherwise it reads all 7 columns immediately, using the same indices.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_ItemButtonLogic : IDataUnit
	{
		public int Id;
		public int FuntionOpenID;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// The row must contain a tab, or IndexOf gives -1 and Substring throws.
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split(new char[]{'\t'});
				this.Id = int.Parse(array[0]);
				// Columns 1–5 become UseParamList indices 0–4 in order, and column 6 follows as
				// FuntionOpenID.
				this.UseParamList.Add(int.Parse(array[1]));
				this.UseParamList.Add(int.Parse(array[2]));
				this.UseParamList.Add(int.Parse(array[3]));
				this.UseParamList.Add(int.Parse(array[4]));
				this.UseParamList.Add(int.Parse(array[5]));
				this.FuntionOpenID = int.Parse(array[6]);
				this.mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.Id;
		}
		private void Init()
		{
			string[] array = this.dataRow.Split(new char[]{'\t'});
			this.UseParamList.Add(int.Parse(array[1]));
			this.UseParamList.Add(int.Parse(array[2]));
			this.UseParamList.Add(int.Parse(array[3]));
			this.UseParamList.Add(int.Parse(array[4]));
			this.UseParamList.Add(int.Parse(array[5]));
			this.FuntionOpenID = int.Parse(array[6]);
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
		public List<int> UseParamList = new List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
