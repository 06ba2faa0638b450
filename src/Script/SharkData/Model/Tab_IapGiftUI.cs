/*
 * Turns one tab-separated row into a record of two picture names, a Help number and three parallel
 * string lists. When DataProvider.IsDelayLoad is set, Load stores the row and parses only Id for
 * Init to finish; otherwise Load reads all 13 columns at once, using the same indices as Init.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
	public class Tab_IapGiftUI : IDataUnit
	{
		public int Id;
		public string PicTitle;
		public string PicSlogan;
		public int Help;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split(new char[]{'\t'});
				this.Id = int.Parse(array[0]);
				this.PicTitle = array[1];
				this.PicSlogan = array[2];
				// Columns come in groups of three: 3/6/9 go to PicBackList, 4/7/10 to PicPriceList
				// and 5/8 to GifeNameList, whose third entry is column 12 because Help sits at
				// column 11.
				this.PicBackList.Add(array[3]);
				this.PicPriceList.Add(array[4]);
				this.GifeNameList.Add(array[5]);
				this.PicBackList.Add(array[6]);
				this.PicPriceList.Add(array[7]);
				this.GifeNameList.Add(array[8]);
				this.PicBackList.Add(array[9]);
				this.PicPriceList.Add(array[10]);
				this.Help = int.Parse(array[11]);
				this.GifeNameList.Add(array[12]);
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
			this.PicTitle = array[1];
			this.PicSlogan = array[2];
			this.PicBackList.Add(array[3]);
			this.PicPriceList.Add(array[4]);
			this.GifeNameList.Add(array[5]);
			this.PicBackList.Add(array[6]);
			this.PicPriceList.Add(array[7]);
			this.GifeNameList.Add(array[8]);
			this.PicBackList.Add(array[9]);
			this.PicPriceList.Add(array[10]);
			this.Help = int.Parse(array[11]);
			this.GifeNameList.Add(array[12]);
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
		public List<string> PicBackList = new List<string>();
		public List<string> PicPriceList = new List<string>();
		public List<string> GifeNameList = new List<string>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
