/*
 * Parses one tab-separated row of 32 columns into an ID, Name, Icon, Level, Quantity, ModelID,
 * four lists of six ints and two text columns. With DataProvider.IsDelayLoad set, Load keeps the
 * raw row and parses only the ID, and the private Init parses the rest later; otherwise Load
 * parses everything at once. Both paths must list the columns identically.
 */
namespace Shark
{
	using System.Collections.Generic;
	public class Tab_TaoZhuangBase : IDataUnit
	{
		public int ID;
		public string Name;
		public int Icon;
		public int Level;
		public int Quantity;
		public int ModelID;
		/// <summary>
		/// Each of the four lists takes six consecutive columns: ItemIdList 6-11, MenPaiHairList
		/// 12-17, MenPaiClothesList 18-23 and MenPaiWeaponList 24-29. For example, entry i of
		/// MenPaiHairList is column 12+i.
		/// </summary>
		public List<int> ItemIdList = new List<int>();
		public List<int> MenPaiHairList = new List<int>();
		public List<int> MenPaiClothesList = new List<int>();
		public List<int> MenPaiWeaponList = new List<int>();
		/// <summary>
		/// PeiShiQiPao and PeiShiTouXiang come from columns 30 and 31 and are copied as text
		/// without parsing, so an empty column gives an empty string.
		/// </summary>
		public string PeiShiQiPao;
		public string PeiShiTouXiang;
		/// <summary>
		/// Holds the raw row only between a delayed Load and Init.
		/// </summary>
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Parses just the leading ID so that GetId is usable before Init, while other
				// fields stay at their defaults. A row without a tab throws
				// ArgumentOutOfRangeException.
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// A row shorter than 32 columns throws IndexOutOfRangeException partway through,
				// leaving the fields before the failing column already set.
				string[] dataArray = dataRow.Split(new char[] {'\t'});
				this.ID = int.Parse(dataArray[0] );
				this.Name = dataArray[1] ;
				this.Icon = int.Parse(dataArray[2] );
				this.Level = int.Parse(dataArray[3] );
				this.Quantity = int.Parse(dataArray[4] );
				this.ModelID = int.Parse(dataArray[5] );
				this.ItemIdList.Add(int.Parse(dataArray[6] ));
				this.ItemIdList.Add(int.Parse(dataArray[7] ));
				this.ItemIdList.Add(int.Parse(dataArray[8] ));
				this.ItemIdList.Add(int.Parse(dataArray[9] ));
				this.ItemIdList.Add(int.Parse(dataArray[10] ));
				this.ItemIdList.Add(int.Parse(dataArray[11] ));
				this.MenPaiHairList.Add(int.Parse(dataArray[12] ));
				this.MenPaiHairList.Add(int.Parse(dataArray[13] ));
				this.MenPaiHairList.Add(int.Parse(dataArray[14] ));
				this.MenPaiHairList.Add(int.Parse(dataArray[15] ));
				this.MenPaiHairList.Add(int.Parse(dataArray[16] ));
				this.MenPaiHairList.Add(int.Parse(dataArray[17] ));
				this.MenPaiClothesList.Add(int.Parse(dataArray[18] ));
				this.MenPaiClothesList.Add(int.Parse(dataArray[19] ));
				this.MenPaiClothesList.Add(int.Parse(dataArray[20] ));
				this.MenPaiClothesList.Add(int.Parse(dataArray[21] ));
				this.MenPaiClothesList.Add(int.Parse(dataArray[22] ));
				this.MenPaiClothesList.Add(int.Parse(dataArray[23] ));
				this.MenPaiWeaponList.Add(int.Parse(dataArray[24] ));
				this.MenPaiWeaponList.Add(int.Parse(dataArray[25] ));
				this.MenPaiWeaponList.Add(int.Parse(dataArray[26] ));
				this.MenPaiWeaponList.Add(int.Parse(dataArray[27] ));
				this.MenPaiWeaponList.Add(int.Parse(dataArray[28] ));
				this.MenPaiWeaponList.Add(int.Parse(dataArray[29] ));
				this.PeiShiQiPao = dataArray[30] ;
				this.PeiShiTouXiang = dataArray[31] ;
				this.mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return ID;
		}
		
		/// <summary>
		/// Starts at column 1 because Load already took the ID. It appends to the lists, so it
		/// relies on them still being empty.
		/// </summary>
		private void Init()
		{
			string[] dataArray = dataRow.Split(new char[] {'\t'});
			this.Name = dataArray[1] ;
			this.Icon = int.Parse(dataArray[2] );
			this.Level = int.Parse(dataArray[3] );
			this.Quantity = int.Parse(dataArray[4] );
			this.ModelID = int.Parse(dataArray[5] );
			this.ItemIdList.Add(int.Parse(dataArray[6] ));
			this.ItemIdList.Add(int.Parse(dataArray[7] ));
			this.ItemIdList.Add(int.Parse(dataArray[8] ));
			this.ItemIdList.Add(int.Parse(dataArray[9] ));
			this.ItemIdList.Add(int.Parse(dataArray[10] ));
			this.ItemIdList.Add(int.Parse(dataArray[11] ));
			this.MenPaiHairList.Add(int.Parse(dataArray[12] ));
			this.MenPaiHairList.Add(int.Parse(dataArray[13] ));
			this.MenPaiHairList.Add(int.Parse(dataArray[14] ));
			this.MenPaiHairList.Add(int.Parse(dataArray[15] ));
			this.MenPaiHairList.Add(int.Parse(dataArray[16] ));
			this.MenPaiHairList.Add(int.Parse(dataArray[17] ));
			this.MenPaiClothesList.Add(int.Parse(dataArray[18] ));
			this.MenPaiClothesList.Add(int.Parse(dataArray[19] ));
			this.MenPaiClothesList.Add(int.Parse(dataArray[20] ));
			this.MenPaiClothesList.Add(int.Parse(dataArray[21] ));
			this.MenPaiClothesList.Add(int.Parse(dataArray[22] ));
			this.MenPaiClothesList.Add(int.Parse(dataArray[23] ));
			this.MenPaiWeaponList.Add(int.Parse(dataArray[24] ));
			this.MenPaiWeaponList.Add(int.Parse(dataArray[25] ));
			this.MenPaiWeaponList.Add(int.Parse(dataArray[26] ));
			this.MenPaiWeaponList.Add(int.Parse(dataArray[27] ));
			this.MenPaiWeaponList.Add(int.Parse(dataArray[28] ));
			this.MenPaiWeaponList.Add(int.Parse(dataArray[29] ));
			this.PeiShiQiPao = dataArray[30] ;
			this.PeiShiTouXiang = dataArray[31] ;
			this.mIsInit = true;
			dataRow = string.Empty;
		}
	
	}
}
