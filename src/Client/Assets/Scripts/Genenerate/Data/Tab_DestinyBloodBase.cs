/*
 * Turns a blood configuration row into a name, unlock requirements, five passive skill IDs, five
 * matching impact IDs and a replacement model ID. Load parses all 15 columns, or, under
 * DataProvider.IsDelayLoad, only column 0, storing the row for Init. Init parses columns 1 to 14
 * in the same order and then clears the stored text. A row with fewer than 15 cells throws at the
 * first missing index.
 */
using System;

namespace Shark
{
	/// <summary>
	/// 基础血脉配置
	/// </summary>
	public class Tab_DestinyBloodBase : IDataUnit
	{
		public int ID;						//ID
		public string Name;						//血脉名字
		/// <summary>
		/// LimitBloodId (column 2) and LimitLevel (column 3) are parsed as independent integers.
		/// Nothing here checks them.
		/// </summary>
		public int LimitBloodId;						//解锁依赖血脉
		public int LimitLevel;						//解锁血脉
		/// <summary>
		/// Receives columns 4 to 8, so index i holds column 4 + i.
		/// </summary>
		public System.Collections.Generic.List<int> PassiveSkillList = new System.Collections.Generic.List<int>();		//所有的被动技能id数组
		/// <summary>
		/// Receives columns 9 to 13. Index i holds the column five places after PassiveSkillList
		/// index i, so the two lists line up by position.
		/// </summary>
		public System.Collections.Generic.List<int> ImpactList = new System.Collections.Generic.List<int>();		//所有的被动技能id数组对应的buff
		public int BloodPossessedId;						//激活后替换模型id

			public void Load(string dataRow)
			{
                if (DataProvider.IsDelayLoad)
                {
                    this.dataRow = dataRow;
                    // The ID is the text before the first tab. A row without a tab makes Substring
                    // throw.
                    ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));                    
                }
                else
                {
                    string[] p = dataRow.Split('\t');
                    ID = Int32.Parse(p[0]);
                    Name = p[1];
                    LimitBloodId = Int32.Parse(p[2]);
                    LimitLevel = Int32.Parse(p[3]);
                    PassiveSkillList.Add(Int32.Parse(p[4]));
                    PassiveSkillList.Add(Int32.Parse(p[5]));
                    PassiveSkillList.Add(Int32.Parse(p[6]));
                    PassiveSkillList.Add(Int32.Parse(p[7]));
                    PassiveSkillList.Add(Int32.Parse(p[8]));
                    ImpactList.Add(Int32.Parse(p[9]));
                    ImpactList.Add(Int32.Parse(p[10]));
                    ImpactList.Add(Int32.Parse(p[11]));
                    ImpactList.Add(Int32.Parse(p[12]));
                    ImpactList.Add(Int32.Parse(p[13]));
                    // Column 14 is the last one read.
                    BloodPossessedId = Int32.Parse(p[14]);
                    mIsInit = true;  
                }					
			}
            public int GetId()
            {
               return ID;
            }
           

			/// <summary>
			/// Parses columns 1 to 14 from the row stored by a delayed Load.
			/// </summary>
			private void Init()
			{

				string[] p = dataRow.Split('\t');
				Name =	p[1];
				LimitBloodId =	Int32.Parse(p[2]);
				LimitLevel =	Int32.Parse(p[3]);
				PassiveSkillList.Add(Int32.Parse(p[4]));
				PassiveSkillList.Add(Int32.Parse(p[5]));
				PassiveSkillList.Add(Int32.Parse(p[6]));
				PassiveSkillList.Add(Int32.Parse(p[7]));
				PassiveSkillList.Add(Int32.Parse(p[8]));
				ImpactList.Add(Int32.Parse(p[9]));
				ImpactList.Add(Int32.Parse(p[10]));
				ImpactList.Add(Int32.Parse(p[11]));
				ImpactList.Add(Int32.Parse(p[12]));
				ImpactList.Add(Int32.Parse(p[13]));
				BloodPossessedId =	Int32.Parse(p[14]);
				mIsInit = true;
				// Releases the stored row after parsing.
				dataRow = String.Empty;
			}
            private String dataRow = String.Empty;
            private bool mIsInit = false;
	};
}
