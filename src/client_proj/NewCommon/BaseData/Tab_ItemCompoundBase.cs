/*
 * Maps one tab-separated table row onto public fields, either fully in Load or, when
 * DataProvider.IsDelayLoad is set, only the leading ID, keeping the raw text in dataRow for Init
 * to parse later. Load's eager branch and Init read the same twenty columns in the same order, so
 * any column change must be made in both places. GetId works in either mode because both paths set
 * ID.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Shark
{
    public class Tab_ItemCompoundBase : IDataUnit
    {
        public int ID;
        public string Name;
        public int Type;
        public List<int> RequireIDList = new List<int>();
        public List<int> RequireNumList = new List<int>();
        public int CompoundID;
        public int CompoundNum;
        public int Rate;
        public int CostType;
        public int CostValue;
        public int LevelVisible;
        public int StrIdManual;
        public int WuHunCostType;
        public int WuHunCostValue;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed. A row with no tab makes IndexOf
                // return -1, and Substring then throws ArgumentOutOfRangeException. Every other
                // field and both lists stay at their defaults until Init runs.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty cells, so the row needs at least 20 columns (0 to 19). Fewer
                // columns throw IndexOutOfRangeException, extra columns are ignored, and a blank
                // numeric cell makes int.Parse throw FormatException.
                string[] tokens = dataRow.Split('\t');
                ID = int.Parse(tokens[0]);
                Name = tokens[1];
                Type = int.Parse(tokens[2]);
                // Columns 3 to 10 alternate between ID and count, so each list always gets four
                // entries and index i of one matches index i of the other. For example, columns 3
                // to 10 holding 101,2,102,1,0,0,0,0 give RequireIDList [101,102,0,0] and
                // RequireNumList [2,1,0,0].
                RequireIDList.Add(int.Parse(tokens[3]));
                RequireNumList.Add(int.Parse(tokens[4]));
                RequireIDList.Add(int.Parse(tokens[5]));
                RequireNumList.Add(int.Parse(tokens[6]));
                RequireIDList.Add(int.Parse(tokens[7]));
                RequireNumList.Add(int.Parse(tokens[8]));
                RequireIDList.Add(int.Parse(tokens[9]));
                RequireNumList.Add(int.Parse(tokens[10]));
                CompoundID = int.Parse(tokens[11]);
                CompoundNum = int.Parse(tokens[12]);
                Rate = int.Parse(tokens[13]);
                CostType = int.Parse(tokens[14]);
                CostValue = int.Parse(tokens[15]);
                LevelVisible = int.Parse(tokens[16]);
                StrIdManual = int.Parse(tokens[17]);
                WuHunCostType = int.Parse(tokens[18]);
                WuHunCostValue = int.Parse(tokens[19]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses columns 1 to 19 from the stored row, skipping column 0 because Load already set
        /// ID. It then empties dataRow, so the row text is no longer held once the fields carry its
        /// values.
        /// </summary>
        private void Init()
        {
            string[] tokens = dataRow.Split('\t');
            Name = tokens[1];
            Type = int.Parse(tokens[2]);
            RequireIDList.Add(int.Parse(tokens[3]));
            RequireNumList.Add(int.Parse(tokens[4]));
            RequireIDList.Add(int.Parse(tokens[5]));
            RequireNumList.Add(int.Parse(tokens[6]));
            RequireIDList.Add(int.Parse(tokens[7]));
            RequireNumList.Add(int.Parse(tokens[8]));
            RequireIDList.Add(int.Parse(tokens[9]));
            RequireNumList.Add(int.Parse(tokens[10]));
            CompoundID = int.Parse(tokens[11]);
            CompoundNum = int.Parse(tokens[12]);
            Rate = int.Parse(tokens[13]);
            CostType = int.Parse(tokens[14]);
            CostValue = int.Parse(tokens[15]);
            LevelVisible = int.Parse(tokens[16]);
            StrIdManual = int.Parse(tokens[17]);
            WuHunCostType = int.Parse(tokens[18]);
            WuHunCostValue = int.Parse(tokens[19]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        /// <summary>
        /// Holds the raw row between a delayed Load and Init; empty otherwise.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Set only after every column has been parsed, by the eager branch of Load or by Init;
        /// stays false after a delayed Load.
        /// </summary>
        private bool mIsInit = false;
    }
}
