/*
 * Parses one tab-separated row of ten columns into Id, Name, cd, related, StrDictionaryID and two
 * id lists. It parses eagerly or, when DataProvider.IsDelayLoad is set, stores the row, parses
 * only the Id and leaves the rest to the private Init.
 */
namespace Shark
{
	using System.Collections.Generic;
	public class Tab_teQuanGain : IDataUnit
	{
		public int Id;
		public string Name;
		/// <summary>
		/// teQuanIdList takes three columns (2-4) and advanceRmbIdList takes two (7-8), with cd and
		/// related between them at columns 5 and 6.
		/// </summary>
		public List<int> teQuanIdList = new List<int>();
		public int cd;
		public int related;
		public List<int> advanceRmbIdList = new List<int>();
		public int StrDictionaryID;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the Id is parsed now, and the other fields stay at their defaults until
				// Init runs.
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataArray = dataRow.Split(new char[] {'\t'});
				this.Id = int.Parse(dataArray[0] );
				this.Name = dataArray[1] ;
				this.teQuanIdList.Add(int.Parse(dataArray[2] ));
				this.teQuanIdList.Add(int.Parse(dataArray[3] ));
				this.teQuanIdList.Add(int.Parse(dataArray[4] ));
				this.cd = int.Parse(dataArray[5] );
				this.related = int.Parse(dataArray[6] );
				this.advanceRmbIdList.Add(int.Parse(dataArray[7] ));
				this.advanceRmbIdList.Add(int.Parse(dataArray[8] ));
				this.StrDictionaryID = int.Parse(dataArray[9] );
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
			this.teQuanIdList.Add(int.Parse(dataArray[2] ));
			this.teQuanIdList.Add(int.Parse(dataArray[3] ));
			this.teQuanIdList.Add(int.Parse(dataArray[4] ));
			this.cd = int.Parse(dataArray[5] );
			this.related = int.Parse(dataArray[6] );
			this.advanceRmbIdList.Add(int.Parse(dataArray[7] ));
			this.advanceRmbIdList.Add(int.Parse(dataArray[8] ));
			this.StrDictionaryID = int.Parse(dataArray[9] );
			this.mIsInit = true;
			dataRow = string.Empty;
		}
	
	}
}
