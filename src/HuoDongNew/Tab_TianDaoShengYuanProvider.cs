/*
 * Reads an 11-column tab-separated row into a record of text fields, three labels and five
 * integers. It parses either eagerly in Load or, under DataProvider.IsDelayLoad, by keeping the
 * row and parsing all but the ID in the private Init.
 */
namespace Shark
{
	public class Tab_TianDaoShengYuan : IDataUnit
	{
		public int ID;
		public string Name;
		public string Sprite;
		public int DropBox_s;
		public int DropBox_a;
		public int MFID_S;
		public int MFID_A;
		/// <summary>
		/// Filled from columns 2–4, which sit between Name and Sprite in the row. Sprite is
		/// therefore column 5, even though it is declared before this list.
		/// </summary>
		public System.Collections.Generic.List<string> LabelList = new System.Collections.Generic.List<string>();
		public int LabelStrId;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] splits = dataRow.Split(new char[]{'\t'});
				ID = int.Parse(splits[0]);
				Name = splits[1];
				// Label cells are stored as text and may be empty; only the integer cells from
				// column 6 on throw on blanks.
				LabelList.Add(splits[2]);
				LabelList.Add(splits[3]);
				LabelList.Add(splits[4]);
				Sprite = splits[5];
				DropBox_s = int.Parse(splits[6]);
				DropBox_a = int.Parse(splits[7]);
				MFID_S = int.Parse(splits[8]);
				MFID_A = int.Parse(splits[9]);
				LabelStrId = int.Parse(splits[10]);
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			string[] splits = dataRow.Split(new char[]{'\t'});
			Name = splits[1];
			LabelList.Add(splits[2]);
			LabelList.Add(splits[3]);
			LabelList.Add(splits[4]);
			Sprite = splits[5];
			DropBox_s = int.Parse(splits[6]);
			DropBox_a = int.Parse(splits[7]);
			MFID_S = int.Parse(splits[8]);
			MFID_A = int.Parse(splits[9]);
			LabelStrId = int.Parse(splits[10]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	public class Tab_TianDaoShengYuanProvider : DataInstance<Tab_TianDaoShengYuan> 
	{
	
	}
}
