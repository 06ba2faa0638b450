/*
 * Turns one tab-separated row into a record of an ID, a name, a FunctionOpenID and two icon
 * strings. When DataProvider.IsDelayLoad is set, only ID is parsed up front and Init reads the
 * rest; otherwise Load reads all 5 columns at once.
 */
using System;

namespace Shark
{
	public class Tab_ItemCompoundTypeSetting : IDataUnit
	{
		public int ID;
		public string Name;
		public int FunctionOpenID;
		public string DefaultIcon;
		public string SelectIcon;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// String columns are stored as read, so an empty cell yields an empty string
				// rather than null.
				string[] array = dataRow.Split(new char[]{ '\t' });
				this.ID = int.Parse(array[0]);
				this.Name = array[1];
				this.FunctionOpenID = int.Parse(array[2]);
				this.DefaultIcon = array[3];
				this.SelectIcon = array[4];
				this.mIsInit = true;
			}
		}
		public int GetId()
		{
			return this.ID;
		}
		private void Init()
		{
			string[] array = this.dataRow.Split(new char[]{ '\t' });
			this.Name = array[1];
			this.FunctionOpenID = int.Parse(array[2]);
			this.DefaultIcon = array[3];
			this.SelectIcon = array[4];
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
