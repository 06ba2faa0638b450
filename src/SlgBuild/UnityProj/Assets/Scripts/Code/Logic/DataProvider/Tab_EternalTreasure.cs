/*
 * Parses one tab-separated row into a record with a score, a parameter, several ids and a display
 * name. Column 6 stays as text, while the other nine columns are parsed as int. Load fills
 * everything at once, or under DataProvider.IsDelayLoad keeps the row and parses only ID, leaving
 * Init to parse columns 1 to 9 and clear the row.
 */
using System;
namespace Shark
{
	public class Tab_EternalTreasure : IDataUnit
	{
		public int ID;

		public int Score;

		public int Parm;

		public int MDID;

		public int DicId;

		public int ShowItemId;

		public string Name;

		public int ActivityId;

		public int FuntionOpenID;

		public int UIID;

		private string dataRow = string.Empty;

		private bool mIsInit;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\u0009')));
			}
			else
			{
				string[] array = dataRow.Split('\u0009');
				ID = int.Parse(array[0]);
				Score = int.Parse(array[1]);
				Parm = int.Parse(array[2]);
				MDID = int.Parse(array[3]);
				DicId = int.Parse(array[4]);
				ShowItemId = int.Parse(array[5]);
				// Taken as-is, with no trimming.
				Name = array[6];
				ActivityId = int.Parse(array[7]);
				FuntionOpenID = int.Parse(array[8]);
				UIID = int.Parse(array[9]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] array = dataRow.Split('\u0009');
			Score = int.Parse(array[1]);
			Parm = int.Parse(array[2]);
			MDID = int.Parse(array[3]);
			DicId = int.Parse(array[4]);
			ShowItemId = int.Parse(array[5]);
			Name = array[6];
			ActivityId = int.Parse(array[7]);
			FuntionOpenID = int.Parse(array[8]);
			UIID = int.Parse(array[9]);
			mIsInit = true;
			this.dataRow = string.Empty;
		}
	}
}
