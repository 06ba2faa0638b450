/*
 * Turns one tab-separated row into an ID and an IsOpen flag; in delay mode it parses only the ID
 * up front and reads the flag later in Init.
 */
using System;

namespace Shark
{
	public class Tab_JiLingTreeBase : IDataUnit
	{
		public int ID;
		public bool IsOpen;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] array = dataRow.Split(new char[]{ '\t' });
				this.ID = int.Parse(array[0]);
				// The match on "TRUE" ignores case, so "true" and "True" give true, while "1", an
				// empty cell or padded text give false rather than an exception.
				this.IsOpen = (array[1].ToUpper().Equals("TRUE")?1:0) != 0;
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
			this.IsOpen = (array[1].ToUpper().Equals("TRUE")?1:0) != 0;
			this.mIsInit = true;
			this.dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
