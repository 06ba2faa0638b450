/*
 * Parses one tab-separated row of the tower shield table into a Tab_CopySceneTowerSkill record.
 * The row has an Id and then 32 skill ids split evenly over four lists of eight. Load either fills
 * everything at once or, when DataProvider.IsDelayLoad is set, keeps the row and reads just the
 * Id. Init then fills the four lists from the saved text and clears it.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
	//镇妖塔护盾表数据
	public class Tab_CopySceneTowerSkill : IDataUnit
	{
		public int Id;		//主键Id
		/// <summary>
		/// Gets columns 1 to 8. The other lists follow in eight-column blocks: HL 9 to 16, CK 17 to
		/// 24, YJ 25 to 32.
		/// </summary>
		public System.Collections.Generic.List<int> KZSkillIdList = new System.Collections.Generic.List<int> {};
		public System.Collections.Generic.List<int> HLSkillIdList = new System.Collections.Generic.List<int> {};
		public System.Collections.Generic.List<int> CKSkillIdList = new System.Collections.Generic.List<int> {};
		public System.Collections.Generic.List<int> YJSkillIdList = new System.Collections.Generic.List<int> {};
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.Id = int.Parse((dataRow.Substring(0,dataRow.IndexOf('\t'))));
				return;
			}		
			// Column n, for n from 1 to 32, goes to list number (n-1)/8 at index (n-1)%8. Column
			// 20 gives (19/8, 19%8) = (2, 3), so it becomes index 3 of CKSkillIdList.
			string[] dataTabRow=dataRow.Split(new char[]{'\t'});
			// The row needs 33 cells, all integers; a short row or bad cell throws before mIsInit
			// is set.
			Id = (int.Parse(dataTabRow[0]));
			KZSkillIdList.Add(int.Parse(dataTabRow[1]));
			KZSkillIdList.Add(int.Parse(dataTabRow[2]));
			KZSkillIdList.Add(int.Parse(dataTabRow[3]));
			KZSkillIdList.Add(int.Parse(dataTabRow[4]));
			KZSkillIdList.Add(int.Parse(dataTabRow[5]));
			KZSkillIdList.Add(int.Parse(dataTabRow[6]));
			KZSkillIdList.Add(int.Parse(dataTabRow[7]));
			KZSkillIdList.Add(int.Parse(dataTabRow[8]));
			HLSkillIdList.Add(int.Parse(dataTabRow[9]));
			HLSkillIdList.Add(int.Parse(dataTabRow[10]));
			HLSkillIdList.Add(int.Parse(dataTabRow[11]));
			HLSkillIdList.Add(int.Parse(dataTabRow[12]));
			HLSkillIdList.Add(int.Parse(dataTabRow[13]));
			HLSkillIdList.Add(int.Parse(dataTabRow[14]));
			HLSkillIdList.Add(int.Parse(dataTabRow[15]));
			HLSkillIdList.Add(int.Parse(dataTabRow[16]));
			CKSkillIdList.Add(int.Parse(dataTabRow[17]));
			CKSkillIdList.Add(int.Parse(dataTabRow[18]));
			CKSkillIdList.Add(int.Parse(dataTabRow[19]));
			CKSkillIdList.Add(int.Parse(dataTabRow[20]));
			CKSkillIdList.Add(int.Parse(dataTabRow[21]));
			CKSkillIdList.Add(int.Parse(dataTabRow[22]));
			CKSkillIdList.Add(int.Parse(dataTabRow[23]));
			CKSkillIdList.Add(int.Parse(dataTabRow[24]));
			YJSkillIdList.Add(int.Parse(dataTabRow[25]));
			YJSkillIdList.Add(int.Parse(dataTabRow[26]));
			YJSkillIdList.Add(int.Parse(dataTabRow[27]));
			YJSkillIdList.Add(int.Parse(dataTabRow[28]));
			YJSkillIdList.Add(int.Parse(dataTabRow[29]));
			YJSkillIdList.Add(int.Parse(dataTabRow[30]));
			YJSkillIdList.Add(int.Parse(dataTabRow[31]));
			YJSkillIdList.Add(int.Parse(dataTabRow[32]));
			mIsInit=true;
		}
		public int GetId()
		{
			return Id;
		}
		private void Init()
		{
			// Repeats the block layout from Load, starting at column 1 because Id was already read
			// during the delayed Load.
			string[] dataTabRow=dataRow.Split(new char[]{'\t'});
			KZSkillIdList.Add(int.Parse(dataTabRow[1]));
			KZSkillIdList.Add(int.Parse(dataTabRow[2]));
			KZSkillIdList.Add(int.Parse(dataTabRow[3]));
			KZSkillIdList.Add(int.Parse(dataTabRow[4]));
			KZSkillIdList.Add(int.Parse(dataTabRow[5]));
			KZSkillIdList.Add(int.Parse(dataTabRow[6]));
			KZSkillIdList.Add(int.Parse(dataTabRow[7]));
			KZSkillIdList.Add(int.Parse(dataTabRow[8]));
			HLSkillIdList.Add(int.Parse(dataTabRow[9]));
			HLSkillIdList.Add(int.Parse(dataTabRow[10]));
			HLSkillIdList.Add(int.Parse(dataTabRow[11]));
			HLSkillIdList.Add(int.Parse(dataTabRow[12]));
			HLSkillIdList.Add(int.Parse(dataTabRow[13]));
			HLSkillIdList.Add(int.Parse(dataTabRow[14]));
			HLSkillIdList.Add(int.Parse(dataTabRow[15]));
			HLSkillIdList.Add(int.Parse(dataTabRow[16]));
			CKSkillIdList.Add(int.Parse(dataTabRow[17]));
			CKSkillIdList.Add(int.Parse(dataTabRow[18]));
			CKSkillIdList.Add(int.Parse(dataTabRow[19]));
			CKSkillIdList.Add(int.Parse(dataTabRow[20]));
			CKSkillIdList.Add(int.Parse(dataTabRow[21]));
			CKSkillIdList.Add(int.Parse(dataTabRow[22]));
			CKSkillIdList.Add(int.Parse(dataTabRow[23]));
			CKSkillIdList.Add(int.Parse(dataTabRow[24]));
			YJSkillIdList.Add(int.Parse(dataTabRow[25]));
			YJSkillIdList.Add(int.Parse(dataTabRow[26]));
			YJSkillIdList.Add(int.Parse(dataTabRow[27]));
			YJSkillIdList.Add(int.Parse(dataTabRow[28]));
			YJSkillIdList.Add(int.Parse(dataTabRow[29]));
			YJSkillIdList.Add(int.Parse(dataTabRow[30]));
			YJSkillIdList.Add(int.Parse(dataTabRow[31]));
			YJSkillIdList.Add(int.Parse(dataTabRow[32]));
			mIsInit=true;
			// Frees the saved row once the lists hold its values.
			dataRow=string.Empty;
		}
		private string dataRow=string.Empty;
		private bool mIsInit=false;
	}
	public class Tab_CopySceneTowerSkillProvider:DataInstance<Tab_CopySceneTowerSkill>
	{
	}
}
