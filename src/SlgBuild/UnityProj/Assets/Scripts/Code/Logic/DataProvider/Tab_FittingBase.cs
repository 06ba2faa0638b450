/*
 * Parses one tab-separated row into a fitting entry: a name, type ids, an unlock condition, an
 * item id, four float view values, description and sort ids, an appearance flag and a level id.
 * Floats use InvariantCulture, while ints use the current culture. Load parses all 15 columns
 * directly or, under DataProvider.IsDelayLoad, keeps the row, parses only Id and leaves Init to do
 * the rest and clear the row.
 */
using System;
using System.Globalization;
namespace Shark
{
	public class Tab_FittingBase : IDataUnit
	{
		public int Id;

		public string Name;

		public int Type;

		public int TypeID;

		public int Unlock;

		public int UnlockParam;

		public int ItemID;

		public float Distance;

		public float Down;

		public float Xangle;

		public float Yangle;

		public int DescId;

		public int SortId;

		public bool Appearance;

		public int LevelID;

		private string dataRow = string.Empty;

		private bool mIsInit;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Throws if the row has no tab.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\u0009')));
			}
			else
			{
				string[] array = dataRow.Split('\u0009');
				Id = int.Parse(array[0]);
				Name = array[1];
				Type = int.Parse(array[2]);
				TypeID = int.Parse(array[3]);
				Unlock = int.Parse(array[4]);
				UnlockParam = int.Parse(array[5]);
				ItemID = int.Parse(array[6]);
				Distance = float.Parse(array[7], CultureInfo.InvariantCulture);
				Down = float.Parse(array[8], CultureInfo.InvariantCulture);
				Xangle = float.Parse(array[9], CultureInfo.InvariantCulture);
				Yangle = float.Parse(array[10], CultureInfo.InvariantCulture);
				DescId = int.Parse(array[11]);
				SortId = int.Parse(array[12]);
				// True only for 'TRUE' in any letter case; any other cell, empty included, gives
				// false.
				Appearance = ((array[13].ToUpper() == "TRUE") ? true : false);
				LevelID = int.Parse(array[14]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Parses columns 1 to 14 from the stored row; Id stays as Load parsed it.
		/// </summary>
		private void Init()
		{
			string[] array = dataRow.Split('\u0009');
			Name = array[1];
			Type = int.Parse(array[2]);
			TypeID = int.Parse(array[3]);
			Unlock = int.Parse(array[4]);
			UnlockParam = int.Parse(array[5]);
			ItemID = int.Parse(array[6]);
			Distance = float.Parse(array[7], CultureInfo.InvariantCulture);
			Down = float.Parse(array[8], CultureInfo.InvariantCulture);
			Xangle = float.Parse(array[9], CultureInfo.InvariantCulture);
			Yangle = float.Parse(array[10], CultureInfo.InvariantCulture);
			DescId = int.Parse(array[11]);
			SortId = int.Parse(array[12]);
			Appearance = ((array[13].ToUpper() == "TRUE") ? true : false);
			LevelID = int.Parse(array[14]);
			mIsInit = true;
			this.dataRow = string.Empty;
		}
	}
}
