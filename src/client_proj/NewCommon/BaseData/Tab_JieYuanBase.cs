/*
 * Maps one 32-column tab-separated row onto scalar fields and two sets of paired attribute lists.
 * Load parses the whole row, unless DataProvider.IsDelayLoad is set; then it parses only ID and
 * keeps the row text in dataRow. Init later parses columns 1 to 31 in exactly the eager order.
 * Because both paths hard-code the same column indexes, inserting or moving a column means editing
 * both. GetId is usable straight after either kind of Load, since ID is always parsed first.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Shark
{
    public class Tab_JieYuanBase : IDataUnit
    {
        public int ID;
        public string Name;
        public string Icon;
        public int Quality;
        public int SpecialSymbol;
        public int Component;
        public int SuitId;
        public int UnLockLevel;
        public int Decompose;
        public List<int> BaseAttrIdList = new List<int>();
        public List<int> BaseAttrValueList = new List<int>();
        public List<int> SpecialAttrIdList = new List<int>();
        public List<int> SpecialAttrValueList = new List<int>();
        public int GetPathId;
        public string Describe;
        public string DropModle;
        public int SystemRemind;
        public int MaxLevelUp;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab. A row with no tab throws
                // ArgumentOutOfRangeException, and every other field and list stays at its
                // default.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs columns 0 to 31. Missing columns throw IndexOutOfRangeException,
                // extras are ignored, and a blank numeric cell makes int.Parse throw
                // FormatException.
                string[] tokens = dataRow.Split('\t');
                ID = int.Parse(tokens[0]);
                Name = tokens[1];
                // Icon is stored as raw text, like Name, Describe and DropModle.
                Icon = tokens[2];
                Quality = int.Parse(tokens[3]);
                SpecialSymbol = int.Parse(tokens[4]);
                Component = int.Parse(tokens[5]);
                SuitId = int.Parse(tokens[6]);
                UnLockLevel = int.Parse(tokens[7]);
                Decompose = int.Parse(tokens[8]);
                // Columns 9 to 14 alternate ID and value, giving three base pairs that match by
                // index: columns 9 and 10 go to index 0, and columns 13 and 14 to index 2.
                BaseAttrIdList.Add(int.Parse(tokens[9]));
                BaseAttrValueList.Add(int.Parse(tokens[10]));
                BaseAttrIdList.Add(int.Parse(tokens[11]));
                BaseAttrValueList.Add(int.Parse(tokens[12]));
                BaseAttrIdList.Add(int.Parse(tokens[13]));
                BaseAttrValueList.Add(int.Parse(tokens[14]));
                // Columns 15 to 26 give six special pairs in the same alternating layout: columns
                // 15 and 16 go to index 0, and columns 25 and 26 to index 5.
                SpecialAttrIdList.Add(int.Parse(tokens[15]));
                SpecialAttrValueList.Add(int.Parse(tokens[16]));
                SpecialAttrIdList.Add(int.Parse(tokens[17]));
                SpecialAttrValueList.Add(int.Parse(tokens[18]));
                SpecialAttrIdList.Add(int.Parse(tokens[19]));
                SpecialAttrValueList.Add(int.Parse(tokens[20]));
                SpecialAttrIdList.Add(int.Parse(tokens[21]));
                SpecialAttrValueList.Add(int.Parse(tokens[22]));
                SpecialAttrIdList.Add(int.Parse(tokens[23]));
                SpecialAttrValueList.Add(int.Parse(tokens[24]));
                SpecialAttrIdList.Add(int.Parse(tokens[25]));
                SpecialAttrValueList.Add(int.Parse(tokens[26]));
                // After the pairs come five scalar columns, 27 to 31, of which Describe and
                // DropModle stay as text.
                GetPathId = int.Parse(tokens[27]);
                Describe = tokens[28];
                DropModle = tokens[29];
                SystemRemind = int.Parse(tokens[30]);
                MaxLevelUp = int.Parse(tokens[31]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Parses columns 1 to 31 of the stored row in the same order as the eager branch, then
            // clears dataRow and sets mIsInit.
            string[] tokens = dataRow.Split('\t');
            Name = tokens[1];
            Icon = tokens[2];
            Quality = int.Parse(tokens[3]);
            SpecialSymbol = int.Parse(tokens[4]);
            Component = int.Parse(tokens[5]);
            SuitId = int.Parse(tokens[6]);
            UnLockLevel = int.Parse(tokens[7]);
            Decompose = int.Parse(tokens[8]);
            BaseAttrIdList.Add(int.Parse(tokens[9]));
            BaseAttrValueList.Add(int.Parse(tokens[10]));
            BaseAttrIdList.Add(int.Parse(tokens[11]));
            BaseAttrValueList.Add(int.Parse(tokens[12]));
            BaseAttrIdList.Add(int.Parse(tokens[13]));
            BaseAttrValueList.Add(int.Parse(tokens[14]));
            SpecialAttrIdList.Add(int.Parse(tokens[15]));
            SpecialAttrValueList.Add(int.Parse(tokens[16]));
            SpecialAttrIdList.Add(int.Parse(tokens[17]));
            SpecialAttrValueList.Add(int.Parse(tokens[18]));
            SpecialAttrIdList.Add(int.Parse(tokens[19]));
            SpecialAttrValueList.Add(int.Parse(tokens[20]));
            SpecialAttrIdList.Add(int.Parse(tokens[21]));
            SpecialAttrValueList.Add(int.Parse(tokens[22]));
            SpecialAttrIdList.Add(int.Parse(tokens[23]));
            SpecialAttrValueList.Add(int.Parse(tokens[24]));
            SpecialAttrIdList.Add(int.Parse(tokens[25]));
            SpecialAttrValueList.Add(int.Parse(tokens[26]));
            GetPathId = int.Parse(tokens[27]);
            Describe = tokens[28];
            DropModle = tokens[29];
            SystemRemind = int.Parse(tokens[30]);
            MaxLevelUp = int.Parse(tokens[31]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        /// <summary>
        /// Raw row kept only while a delayed load is pending.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once all 32 columns have been parsed into fields.
        /// </summary>
        private bool mIsInit = false;
    }
}
