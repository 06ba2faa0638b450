/*
 * Turns one tab-separated row of 36 columns into a record for one job change phase. The record
 * holds a name, a dictionary id kept as text, an end mission and item id, three attribute pairs,
 * five missions and five four-entry lists of text ids, UI info ids, parameter ids, types and
 * parameters. Load parses the row at once, or, under DataProvider.IsDelayLoad, keeps it and reads
 * only ID so that Init can parse the rest later. Both paths append in the same order, so positions
 * line up across the lists.
 */
using System.Collections.Generic;

namespace Shark
{

    public class Tab_ChangeJobPhase : IDataUnit
    {
        public int ID;
        public string Name;
        /// <summary>
        /// Kept as raw column text rather than parsed, so any cell text is accepted here.
        /// </summary>
        public string DictID;
        public int EndMissionID;
        public int ItemID;
        /// <summary>
        /// Attribute pairs alternate: AttrIDList[i] is column 5+2i and AttrValueList[i] is column
        /// 6+2i.
        /// </summary>
        public List<int> AttrIDList = new List<int>();
        public List<int> AttrValueList = new List<int>();
        /// <summary>
        /// Five entries from columns 11–15.
        /// </summary>
        public List<int> MissionList = new List<int>();
        /// <summary>
        /// The next five lists come from consecutive blocks of four columns starting at 16, 20, 24,
        /// 28 and 32, so entry i of each list reads column base+i. For example, i = 3 reads 19, 23,
        /// 27, 31 and 35.
        /// </summary>
        public List<int> StrDictionaryList = new List<int>();
        public List<int> UiInfoIdList = new List<int>();
        public List<int> ParamIdList = new List<int>();
        public List<int> TypeList = new List<int>();
        public List<int> ParamList = new List<int>();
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
                // Rows shorter than 36 columns throw IndexOutOfRangeException, and any cell
                // besides Name and DictID must be an integer.
                var items = dataRow.Split('\t');
                ID = int.Parse(items[0]);
                Name = items[1];
                DictID = items[2];
                EndMissionID = int.Parse(items[3]);
                ItemID = int.Parse(items[4]);
                AttrIDList.Add( int.Parse(items[5]) );
                AttrValueList.Add( int.Parse(items[6]) );
                AttrIDList.Add( int.Parse(items[7]) );
                AttrValueList.Add( int.Parse(items[8]) );
                AttrIDList.Add( int.Parse(items[9]) );
                AttrValueList.Add( int.Parse(items[10]) );
                MissionList.Add( int.Parse(items[11]) );
                MissionList.Add( int.Parse(items[12]) );
                MissionList.Add( int.Parse(items[13]) );
                MissionList.Add( int.Parse(items[14]) );
                MissionList.Add( int.Parse(items[15]) );
                StrDictionaryList.Add( int.Parse(items[16]) );
                StrDictionaryList.Add( int.Parse(items[17]) );
                StrDictionaryList.Add( int.Parse(items[18]) );
                StrDictionaryList.Add( int.Parse(items[19]) );
                UiInfoIdList.Add( int.Parse(items[20]) );
                UiInfoIdList.Add( int.Parse(items[21]) );
                UiInfoIdList.Add( int.Parse(items[22]) );
                UiInfoIdList.Add( int.Parse(items[23]) );
                ParamIdList.Add( int.Parse(items[24]) );
                ParamIdList.Add( int.Parse(items[25]) );
                ParamIdList.Add( int.Parse(items[26]) );
                ParamIdList.Add( int.Parse(items[27]) );
                TypeList.Add( int.Parse(items[28]) );
                TypeList.Add( int.Parse(items[29]) );
                TypeList.Add( int.Parse(items[30]) );
                TypeList.Add( int.Parse(items[31]) );
                ParamList.Add( int.Parse(items[32]) );
                ParamList.Add( int.Parse(items[33]) );
                ParamList.Add( int.Parse(items[34]) );
                ParamList.Add( int.Parse(items[35]) );
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Fills everything Load deferred, in the same column order, and then releases the stored
        /// row.
        /// </summary>
        private void Init()
        {
            var items = dataRow.Split('\t');
            Name = items[1];
            DictID = items[2];
            EndMissionID = int.Parse(items[3]);
            ItemID = int.Parse(items[4]);
            AttrIDList.Add( int.Parse(items[5]) );
            AttrValueList.Add( int.Parse(items[6]) );
            AttrIDList.Add( int.Parse(items[7]) );
            AttrValueList.Add( int.Parse(items[8]) );
            AttrIDList.Add( int.Parse(items[9]) );
            AttrValueList.Add( int.Parse(items[10]) );
            MissionList.Add( int.Parse(items[11]) );
            MissionList.Add( int.Parse(items[12]) );
            MissionList.Add( int.Parse(items[13]) );
            MissionList.Add( int.Parse(items[14]) );
            MissionList.Add( int.Parse(items[15]) );
            StrDictionaryList.Add( int.Parse(items[16]) );
            StrDictionaryList.Add( int.Parse(items[17]) );
            StrDictionaryList.Add( int.Parse(items[18]) );
            StrDictionaryList.Add( int.Parse(items[19]) );
            UiInfoIdList.Add( int.Parse(items[20]) );
            UiInfoIdList.Add( int.Parse(items[21]) );
            UiInfoIdList.Add( int.Parse(items[22]) );
            UiInfoIdList.Add( int.Parse(items[23]) );
            ParamIdList.Add( int.Parse(items[24]) );
            ParamIdList.Add( int.Parse(items[25]) );
            ParamIdList.Add( int.Parse(items[26]) );
            ParamIdList.Add( int.Parse(items[27]) );
            TypeList.Add( int.Parse(items[28]) );
            TypeList.Add( int.Parse(items[29]) );
            TypeList.Add( int.Parse(items[30]) );
            TypeList.Add( int.Parse(items[31]) );
            ParamList.Add( int.Parse(items[32]) );
            ParamList.Add( int.Parse(items[33]) );
            ParamList.Add( int.Parse(items[34]) );
            ParamList.Add( int.Parse(items[35]) );
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_ChangeJobPhaseProvider : DataInstance<Tab_ChangeJobPhase>
    {
    }
}
