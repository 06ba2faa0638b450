/*
 * Parses one tab-separated row of eight columns into an Id, a Name and three attribute id-value
 * pairs. It parses everything at once or, under DataProvider.IsDelayLoad, only the Id until the
 * private Init parses the rest.
 */
namespace Shark
{
	using System.Collections.Generic;
	public class Tab_teQuanEnum : IDataUnit
	{
		public int Id;
		public string Name;
		/// <summary>
		/// AttrIdList and AttrValueList are filled alternately, so pair i is columns 2+2i and 3+2i.
		/// For example, pair 1 reads columns 4 and 5.
		/// </summary>
		public List<int> AttrIdList = new List<int>();
		public List<int> AttrValueList = new List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// A row without a tab throws ArgumentOutOfRangeException here, because IndexOf
				// returns -1.
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataArray = dataRow.Split(new char[] {'\t'});
				this.Id = int.Parse(dataArray[0] );
				this.Name = dataArray[1] ;
				this.AttrIdList.Add(int.Parse(dataArray[2] ));
				this.AttrValueList.Add(int.Parse(dataArray[3] ));
				this.AttrIdList.Add(int.Parse(dataArray[4] ));
				this.AttrValueList.Add(int.Parse(dataArray[5] ));
				this.AttrIdList.Add(int.Parse(dataArray[6] ));
				this.AttrValueList.Add(int.Parse(dataArray[7] ));
				this.mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			string[] dataArray = dataRow.Split(new char[] {'\t'});
			this.Name = dataArray[1] ;
			this.AttrIdList.Add(int.Parse(dataArray[2] ));
			this.AttrValueList.Add(int.Parse(dataArray[3] ));
			this.AttrIdList.Add(int.Parse(dataArray[4] ));
			this.AttrValueList.Add(int.Parse(dataArray[5] ));
			this.AttrIdList.Add(int.Parse(dataArray[6] ));
			this.AttrValueList.Add(int.Parse(dataArray[7] ));
			this.mIsInit = true;
			dataRow = string.Empty;
		}
	
	}
}
