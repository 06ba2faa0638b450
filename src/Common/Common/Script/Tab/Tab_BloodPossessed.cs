/*
 * Holds one row of a possession table: cooldown, duration and advanced level, five attribute
 * type/value pairs, four impact IDs and four job-model IDs, all read from fixed tab-separated
 * columns. Load either parses all 22 columns at once or, in delayed-load mode, stores the row and
 * parses only the leading ID. Init finishes the delayed parse from the stored row, sets mIsInit
 * and clears the row text. Both paths must stay column-for-column identical, because a row reaches
 * its fields through one or the other.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_BloodPossessed : IDataUnit
    {
        public int ID;
        public int CoolDownTimeID;
        public int DurationTime;
        public int AdvancedLevel;

        /// <summary>
        /// Parallel to AttrList: both get one entry per pair from columns 4/5 through 12/13, giving
        /// five entries each.
        /// </summary>
        public List<int> AttrTypeList = new List<int>();

        public List<int> AttrList = new List<int>();

        public List<int> ImpactIDList = new List<int>();

        public List<int> JobModelIDList = new List<int>();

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
                // Columns 0 to 21 are read in order. A shorter row throws IndexOutOfRangeException
                // partway through, after the earlier fields and list entries are already set.
                string[] tokens = dataRow.Split('\t');

                ID = int.Parse(tokens[0]);
                CoolDownTimeID = int.Parse(tokens[1]);
                DurationTime = int.Parse(tokens[2]);
                AdvancedLevel = int.Parse(tokens[3]);
                AttrTypeList.Add(int.Parse(tokens[4]));
                AttrList.Add(int.Parse(tokens[5]));
                AttrTypeList.Add(int.Parse(tokens[6]));
                AttrList.Add(int.Parse(tokens[7]));
                AttrTypeList.Add(int.Parse(tokens[8]));
                AttrList.Add(int.Parse(tokens[9]));
                AttrTypeList.Add(int.Parse(tokens[10]));
                AttrList.Add(int.Parse(tokens[11]));
                AttrTypeList.Add(int.Parse(tokens[12]));
                AttrList.Add(int.Parse(tokens[13]));
                // Columns 14 to 17 go to ImpactIDList and 18 to 21 to JobModelIDList, four entries
                // each in column order.
                ImpactIDList.Add(int.Parse(tokens[14]));
                ImpactIDList.Add(int.Parse(tokens[15]));
                ImpactIDList.Add(int.Parse(tokens[16]));
                ImpactIDList.Add(int.Parse(tokens[17]));
                JobModelIDList.Add(int.Parse(tokens[18]));
                JobModelIDList.Add(int.Parse(tokens[19]));
                JobModelIDList.Add(int.Parse(tokens[20]));
                JobModelIDList.Add(int.Parse(tokens[21]));
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
            // Relies on the dataRow kept by the delayed Load. Column 0 is skipped because ID was
            // already parsed there.
            string[] tokens = dataRow.Split('\t');

            CoolDownTimeID = int.Parse(tokens[1]);
            DurationTime = int.Parse(tokens[2]);
            AdvancedLevel = int.Parse(tokens[3]);
            AttrTypeList.Add(int.Parse(tokens[4]));
            AttrList.Add(int.Parse(tokens[5]));
            AttrTypeList.Add(int.Parse(tokens[6]));
            AttrList.Add(int.Parse(tokens[7]));
            AttrTypeList.Add(int.Parse(tokens[8]));
            AttrList.Add(int.Parse(tokens[9]));
            AttrTypeList.Add(int.Parse(tokens[10]));
            AttrList.Add(int.Parse(tokens[11]));
            AttrTypeList.Add(int.Parse(tokens[12]));
            AttrList.Add(int.Parse(tokens[13]));
            ImpactIDList.Add(int.Parse(tokens[14]));
            ImpactIDList.Add(int.Parse(tokens[15]));
            ImpactIDList.Add(int.Parse(tokens[16]));
            ImpactIDList.Add(int.Parse(tokens[17]));
            JobModelIDList.Add(int.Parse(tokens[18]));
            JobModelIDList.Add(int.Parse(tokens[19]));
            JobModelIDList.Add(int.Parse(tokens[20]));
            JobModelIDList.Add(int.Parse(tokens[21]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Empty subclass; its behaviour comes entirely from DataInstance over Tab_BloodPossessed.
    /// </summary>
    public class Tab_BloodPossessedProvider : DataInstance<Tab_BloodPossessed>
    {
    }

}
