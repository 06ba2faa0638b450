/*
 * Parses one tab-separated row of a blood-mix table into typed fields and fixed-length lists,
 * keyed by the integer in its first column. Load either parses every column at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and reads only the ID. Init then parses the
 * remaining columns from that kept row and drops it. Both paths map the same column indexes to the
 * same fields, and mIsInit records whether the full parse has happened. The empty provider class
 * ties this row type to the generic DataInstance container.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_BloodMix : IDataUnit
    {
        public int ID;
        public string Name;
        public int CostItemID;
        public int CostItemCount;

        /// <summary>
        /// The lists are only appended to, so loading a second row into the same instance adds
        /// after the first row's values instead of replacing them.
        /// </summary>
        public List<int> PassiveSkillList = new List<int>();

        /// <summary>
        /// Filled in step with LevelUpConditionValueList from columns 9/10 and 11/12, so index 0 of
        /// each list comes from the first pair and index 1 from the second.
        /// </summary>
        public List<int> LevelUpConditionTypeList = new List<int>();

        public List<int> LevelUpConditionValueList = new List<int>();
        public int BloodPossessedId;

        public List<int> ImpactList = new List<int>();

        public List<int> FakeobjIdList = new List<int>();
        public int NameIconId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed. A row with no tab makes IndexOf
                // return -1 and Substring throw, and the other fields stay at their defaults until
                // Init runs.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least 24 columns (0 to 23) and ignores any extra ones. An empty or
                // non-numeric cell in an int column makes int.Parse throw.
                string[] tokens = dataRow.Split('\t');

                ID = int.Parse(tokens[0]);
                Name = tokens[1];
                CostItemID = int.Parse(tokens[2]);
                CostItemCount = int.Parse(tokens[3]);
                PassiveSkillList.Add(int.Parse(tokens[4]));
                PassiveSkillList.Add(int.Parse(tokens[5]));
                PassiveSkillList.Add(int.Parse(tokens[6]));
                PassiveSkillList.Add(int.Parse(tokens[7]));
                PassiveSkillList.Add(int.Parse(tokens[8]));
                LevelUpConditionTypeList.Add(int.Parse(tokens[9]));
                LevelUpConditionValueList.Add(int.Parse(tokens[10]));
                LevelUpConditionTypeList.Add(int.Parse(tokens[11]));
                LevelUpConditionValueList.Add(int.Parse(tokens[12]));
                BloodPossessedId = int.Parse(tokens[13]);
                ImpactList.Add(int.Parse(tokens[14]));
                ImpactList.Add(int.Parse(tokens[15]));
                ImpactList.Add(int.Parse(tokens[16]));
                ImpactList.Add(int.Parse(tokens[17]));
                ImpactList.Add(int.Parse(tokens[18]));
                FakeobjIdList.Add(int.Parse(tokens[19]));
                FakeobjIdList.Add(int.Parse(tokens[20]));
                FakeobjIdList.Add(int.Parse(tokens[21]));
                FakeobjIdList.Add(int.Parse(tokens[22]));
                NameIconId = int.Parse(tokens[23]);
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
            string[] tokens = dataRow.Split('\t');

            Name = tokens[1];
            CostItemID = int.Parse(tokens[2]);
            CostItemCount = int.Parse(tokens[3]);
            PassiveSkillList.Add(int.Parse(tokens[4]));
            PassiveSkillList.Add(int.Parse(tokens[5]));
            PassiveSkillList.Add(int.Parse(tokens[6]));
            PassiveSkillList.Add(int.Parse(tokens[7]));
            PassiveSkillList.Add(int.Parse(tokens[8]));
            LevelUpConditionTypeList.Add(int.Parse(tokens[9]));
            LevelUpConditionValueList.Add(int.Parse(tokens[10]));
            LevelUpConditionTypeList.Add(int.Parse(tokens[11]));
            LevelUpConditionValueList.Add(int.Parse(tokens[12]));
            BloodPossessedId = int.Parse(tokens[13]);
            ImpactList.Add(int.Parse(tokens[14]));
            ImpactList.Add(int.Parse(tokens[15]));
            ImpactList.Add(int.Parse(tokens[16]));
            ImpactList.Add(int.Parse(tokens[17]));
            ImpactList.Add(int.Parse(tokens[18]));
            FakeobjIdList.Add(int.Parse(tokens[19]));
            FakeobjIdList.Add(int.Parse(tokens[20]));
            FakeobjIdList.Add(int.Parse(tokens[21]));
            FakeobjIdList.Add(int.Parse(tokens[22]));
            NameIconId = int.Parse(tokens[23]);
            mIsInit = true;
            // Clearing the kept row frees its text, leaving the parsed fields as the only copy of
            // its values.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Empty subclass, so all storage and lookup behaviour comes from DataInstance closed over this
    /// row type.
    /// </summary>
    public class Tab_BloodMixProvider : DataInstance<Tab_BloodMix>
    {
    }

}
