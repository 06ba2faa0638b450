/*
 * Builds a card entry from one tab-separated row: name, tips, log type, quality, image and icon
 * names, compound and decompose IDs, a get-way string ID, and 41 star-map IDs. Columns 0 to 9 map
 * to single fields, and columns 10 to 50 are appended in order to StarmapID_List, so a row must
 * have at least 51 columns. Load either parses all of this at once or, when
 * DataProvider.IsDelayLoad is set, keeps the row text and parses only the ID column up front. Init
 * later parses columns 1 to 50 from the kept row, sets mIsInit and clears the text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_CardBase : IDataUnit
    {
        /// <summary>
        /// Column 0, and the key returned by GetId.
        /// </summary>
        public int ID;
        /// <summary>
        /// CardName, Tips, CardImage and CardIcon are stored as raw cell text, so an empty cell is
        /// kept as an empty string.
        /// </summary>
        public string CardName;
        public string Tips;
        public int LogType;
        public int Quality;
        public string CardImage;
        public string CardIcon;
        public int CompoundId;
        public int DecomposeId;
        public int GetWayStrId;

        /// <summary>
        /// Holds 41 entries after one full parse, with index k taken from column k + 10. A second
        /// Load on the same instance appends another 41.
        /// </summary>
        public List<int> StarmapID_List = new List<int>();

        /// <summary>
        /// Set only by the delayed branch of Load and cleared by Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once all columns are parsed; stays false after a delayed Load until Init runs.
        /// </summary>
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed as ID. If the row has no tab,
                // IndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty cells, so column positions never shift; an empty numeric cell
                // makes int.Parse throw FormatException.
                string[] tokens = dataRow.Split('\t');

                ID = int.Parse(tokens[0]);
                CardName = tokens[1];
                Tips = tokens[2];
                LogType = int.Parse(tokens[3]);
                Quality = int.Parse(tokens[4]);
                CardImage = tokens[5];
                CardIcon = tokens[6];
                CompoundId = int.Parse(tokens[7]);
                DecomposeId = int.Parse(tokens[8]);
                GetWayStrId = int.Parse(tokens[9]);
                // StarmapID_List[0] comes from column 10 here and StarmapID_List[40] from column
                // 50 at the end of this run.
                StarmapID_List.Add(int.Parse(tokens[10]));
                StarmapID_List.Add(int.Parse(tokens[11]));
                StarmapID_List.Add(int.Parse(tokens[12]));
                StarmapID_List.Add(int.Parse(tokens[13]));
                StarmapID_List.Add(int.Parse(tokens[14]));
                StarmapID_List.Add(int.Parse(tokens[15]));
                StarmapID_List.Add(int.Parse(tokens[16]));
                StarmapID_List.Add(int.Parse(tokens[17]));
                StarmapID_List.Add(int.Parse(tokens[18]));
                StarmapID_List.Add(int.Parse(tokens[19]));
                StarmapID_List.Add(int.Parse(tokens[20]));
                StarmapID_List.Add(int.Parse(tokens[21]));
                StarmapID_List.Add(int.Parse(tokens[22]));
                StarmapID_List.Add(int.Parse(tokens[23]));
                StarmapID_List.Add(int.Parse(tokens[24]));
                StarmapID_List.Add(int.Parse(tokens[25]));
                StarmapID_List.Add(int.Parse(tokens[26]));
                StarmapID_List.Add(int.Parse(tokens[27]));
                StarmapID_List.Add(int.Parse(tokens[28]));
                StarmapID_List.Add(int.Parse(tokens[29]));
                StarmapID_List.Add(int.Parse(tokens[30]));
                StarmapID_List.Add(int.Parse(tokens[31]));
                StarmapID_List.Add(int.Parse(tokens[32]));
                StarmapID_List.Add(int.Parse(tokens[33]));
                StarmapID_List.Add(int.Parse(tokens[34]));
                StarmapID_List.Add(int.Parse(tokens[35]));
                StarmapID_List.Add(int.Parse(tokens[36]));
                StarmapID_List.Add(int.Parse(tokens[37]));
                StarmapID_List.Add(int.Parse(tokens[38]));
                StarmapID_List.Add(int.Parse(tokens[39]));
                StarmapID_List.Add(int.Parse(tokens[40]));
                StarmapID_List.Add(int.Parse(tokens[41]));
                StarmapID_List.Add(int.Parse(tokens[42]));
                StarmapID_List.Add(int.Parse(tokens[43]));
                StarmapID_List.Add(int.Parse(tokens[44]));
                StarmapID_List.Add(int.Parse(tokens[45]));
                StarmapID_List.Add(int.Parse(tokens[46]));
                StarmapID_List.Add(int.Parse(tokens[47]));
                StarmapID_List.Add(int.Parse(tokens[48]));
                StarmapID_List.Add(int.Parse(tokens[49]));
                StarmapID_List.Add(int.Parse(tokens[50]));
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// Runs on the row kept by the delayed Load and does not read column 0 again, since ID is
        /// already set. On an empty dataRow, Split returns a single empty token and tokens[1]
        /// throws IndexOutOfRangeException.
        /// </summary>
        private void Init()
        {
            string[] tokens = dataRow.Split('\t');

            CardName = tokens[1];
            Tips = tokens[2];
            LogType = int.Parse(tokens[3]);
            Quality = int.Parse(tokens[4]);
            CardImage = tokens[5];
            CardIcon = tokens[6];
            CompoundId = int.Parse(tokens[7]);
            DecomposeId = int.Parse(tokens[8]);
            GetWayStrId = int.Parse(tokens[9]);
            StarmapID_List.Add(int.Parse(tokens[10]));
            StarmapID_List.Add(int.Parse(tokens[11]));
            StarmapID_List.Add(int.Parse(tokens[12]));
            StarmapID_List.Add(int.Parse(tokens[13]));
            StarmapID_List.Add(int.Parse(tokens[14]));
            StarmapID_List.Add(int.Parse(tokens[15]));
            StarmapID_List.Add(int.Parse(tokens[16]));
            StarmapID_List.Add(int.Parse(tokens[17]));
            StarmapID_List.Add(int.Parse(tokens[18]));
            StarmapID_List.Add(int.Parse(tokens[19]));
            StarmapID_List.Add(int.Parse(tokens[20]));
            StarmapID_List.Add(int.Parse(tokens[21]));
            StarmapID_List.Add(int.Parse(tokens[22]));
            StarmapID_List.Add(int.Parse(tokens[23]));
            StarmapID_List.Add(int.Parse(tokens[24]));
            StarmapID_List.Add(int.Parse(tokens[25]));
            StarmapID_List.Add(int.Parse(tokens[26]));
            StarmapID_List.Add(int.Parse(tokens[27]));
            StarmapID_List.Add(int.Parse(tokens[28]));
            StarmapID_List.Add(int.Parse(tokens[29]));
            StarmapID_List.Add(int.Parse(tokens[30]));
            StarmapID_List.Add(int.Parse(tokens[31]));
            StarmapID_List.Add(int.Parse(tokens[32]));
            StarmapID_List.Add(int.Parse(tokens[33]));
            StarmapID_List.Add(int.Parse(tokens[34]));
            StarmapID_List.Add(int.Parse(tokens[35]));
            StarmapID_List.Add(int.Parse(tokens[36]));
            StarmapID_List.Add(int.Parse(tokens[37]));
            StarmapID_List.Add(int.Parse(tokens[38]));
            StarmapID_List.Add(int.Parse(tokens[39]));
            StarmapID_List.Add(int.Parse(tokens[40]));
            StarmapID_List.Add(int.Parse(tokens[41]));
            StarmapID_List.Add(int.Parse(tokens[42]));
            StarmapID_List.Add(int.Parse(tokens[43]));
            StarmapID_List.Add(int.Parse(tokens[44]));
            StarmapID_List.Add(int.Parse(tokens[45]));
            StarmapID_List.Add(int.Parse(tokens[46]));
            StarmapID_List.Add(int.Parse(tokens[47]));
            StarmapID_List.Add(int.Parse(tokens[48]));
            StarmapID_List.Add(int.Parse(tokens[49]));
            StarmapID_List.Add(int.Parse(tokens[50]));
            mIsInit = true;
            // After this, the parsed fields are the only copy of the row's values.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Empty subclass; all behaviour comes from DataInstance over Tab_CardBase.
    /// </summary>
    public class Tab_CardBaseProvider : DataInstance<Tab_CardBase>
    {
    }

}
