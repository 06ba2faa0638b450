/*
 * Parses one tab-separated row of 11 columns into an ID, TaoZhuangId, Quantity and four attribute
 * pairs. It either parses everything at once or, when DataProvider.IsDelayLoad is set, keeps the
 * row and leaves all but the ID to the private Init.
 */
namespace Shark
{
	using System.Collections.Generic;
	public class Tab_TaoZhuangAttr : IDataUnit
	{
		public int ID;
		public int TaoZhuangId;
		public int Quantity;
		/// <summary>
		/// AttrList and AttrValueList are filled alternately, so pair i comes from columns 3+2i and
		/// 4+2i. For example, pair 2 reads columns 7 and 8.
		/// </summary>
		public List<int> AttrList = new List<int>();
		public List<int> AttrValueList = new List<int>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the ID, the text before the first tab, is parsed now. A row without a tab
				// throws ArgumentOutOfRangeException.
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] dataArray = dataRow.Split(new char[] {'\t'});
				this.ID = int.Parse(dataArray[0] );
				this.TaoZhuangId = int.Parse(dataArray[1] );
				this.Quantity = int.Parse(dataArray[2] );
				this.AttrList.Add(int.Parse(dataArray[3] ));
				this.AttrValueList.Add(int.Parse(dataArray[4] ));
				this.AttrList.Add(int.Parse(dataArray[5] ));
				this.AttrValueList.Add(int.Parse(dataArray[6] ));
				this.AttrList.Add(int.Parse(dataArray[7] ));
				this.AttrValueList.Add(int.Parse(dataArray[8] ));
				this.AttrList.Add(int.Parse(dataArray[9] ));
				this.AttrValueList.Add(int.Parse(dataArray[10] ));
				this.mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		private void Init()
		{
			string[] dataArray = dataRow.Split(new char[] {'\t'});
			this.TaoZhuangId = int.Parse(dataArray[1] );
			this.Quantity = int.Parse(dataArray[2] );
			this.AttrList.Add(int.Parse(dataArray[3] ));
			this.AttrValueList.Add(int.Parse(dataArray[4] ));
			this.AttrList.Add(int.Parse(dataArray[5] ));
			this.AttrValueList.Add(int.Parse(dataArray[6] ));
			this.AttrList.Add(int.Parse(dataArray[7] ));
			this.AttrValueList.Add(int.Parse(dataArray[8] ));
			this.AttrList.Add(int.Parse(dataArray[9] ));
			this.AttrValueList.Add(int.Parse(dataArray[10] ));
			this.mIsInit = true;
			dataRow = string.Empty;
		}
	
	}
}
