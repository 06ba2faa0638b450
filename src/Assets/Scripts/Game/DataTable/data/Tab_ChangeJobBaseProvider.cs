/*
 * Turns one tab-separated row of at least 29 columns into a record for one job change. The record
 * holds a name, male and female picture names, a type with three parameters, mission and
 * dictionary ids, four phase ids, a skip cost, several male, female and finished object ids, an
 * item id and an advanced name. Load parses every column unless DataProvider.IsDelayLoad is set,
 * in which case it keeps the row and reads only ID. Init later parses columns 1 to 28 in the same
 * order.
 */
using System.Collections.Generic;

namespace Shark
{

    public class Tab_ChangeJobBase : IDataUnit
    {
        public int ID;
        /// <summary>
        /// Columns 1 to 7 are stored as raw text with no parsing, so an empty cell simply gives an
        /// empty string.
        /// </summary>
        public string MenPaiName;
        public string HeadPic;
        public string HeadPicFemale;
        public string TargetHeadPic;
        public string TargetHeadPicFemale;
        public string ShowIcon;
        public string ShowIconFemale;
        public int Type;
        /// <summary>
        /// Three entries from columns 9–11.
        /// </summary>
        public List<int> ParamList = new List<int>();
        public int OpenMissionID;
        public int DictID;
        public int FinalPhase;
        /// <summary>
        /// Four entries from columns 15–18, read in order after FinalPhase in column 14.
        /// </summary>
        public List<int> PhaseList = new List<int>();
        public int SkipMoney;
        public int FakeObjId;
        public int FakeObjIdFemale;
        public int CardFakeObjId;
        public int CardFakeObjIdFemale;
        public int FakeObjIdFinish;
        public int FakeObjIdFemaleFinish;
        public int ItemID;
        public int StrDictionary;
        public string AdvancedName;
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
                // Text columns sit at 1–7 and 28; every other column must be an integer, or
                // int.Parse throws.
                var items = dataRow.Split('\t');
                ID = int.Parse(items[0]);
                MenPaiName = items[1];
                HeadPic = items[2];
                HeadPicFemale = items[3];
                TargetHeadPic = items[4];
                TargetHeadPicFemale = items[5];
                ShowIcon = items[6];
                ShowIconFemale = items[7];
                Type = int.Parse(items[8]);
                ParamList.Add( int.Parse(items[9]) );
                ParamList.Add( int.Parse(items[10]) );
                ParamList.Add( int.Parse(items[11]) );
                OpenMissionID = int.Parse(items[12]);
                DictID = int.Parse(items[13]);
                FinalPhase = int.Parse(items[14]);
                PhaseList.Add( int.Parse(items[15]) );
                PhaseList.Add( int.Parse(items[16]) );
                PhaseList.Add( int.Parse(items[17]) );
                PhaseList.Add( int.Parse(items[18]) );
                SkipMoney = int.Parse(items[19]);
                FakeObjId = int.Parse(items[20]);
                FakeObjIdFemale = int.Parse(items[21]);
                CardFakeObjId = int.Parse(items[22]);
                CardFakeObjIdFemale = int.Parse(items[23]);
                FakeObjIdFinish = int.Parse(items[24]);
                FakeObjIdFemaleFinish = int.Parse(items[25]);
                ItemID = int.Parse(items[26]);
                StrDictionary = int.Parse(items[27]);
                // Last column read; a row ending at column 27 throws IndexOutOfRangeException
                // here.
                AdvancedName = items[28];
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses the delayed row starting at column 1, since ID is already set, and then clears
        /// the row text.
        /// </summary>
        private void Init()
        {
            var items = dataRow.Split('\t');
            MenPaiName = items[1];
            HeadPic = items[2];
            HeadPicFemale = items[3];
            TargetHeadPic = items[4];
            TargetHeadPicFemale = items[5];
            ShowIcon = items[6];
            ShowIconFemale = items[7];
            Type = int.Parse(items[8]);
            ParamList.Add( int.Parse(items[9]) );
            ParamList.Add( int.Parse(items[10]) );
            ParamList.Add( int.Parse(items[11]) );
            OpenMissionID = int.Parse(items[12]);
            DictID = int.Parse(items[13]);
            FinalPhase = int.Parse(items[14]);
            PhaseList.Add( int.Parse(items[15]) );
            PhaseList.Add( int.Parse(items[16]) );
            PhaseList.Add( int.Parse(items[17]) );
            PhaseList.Add( int.Parse(items[18]) );
            SkipMoney = int.Parse(items[19]);
            FakeObjId = int.Parse(items[20]);
            FakeObjIdFemale = int.Parse(items[21]);
            CardFakeObjId = int.Parse(items[22]);
            CardFakeObjIdFemale = int.Parse(items[23]);
            FakeObjIdFinish = int.Parse(items[24]);
            FakeObjIdFemaleFinish = int.Parse(items[25]);
            ItemID = int.Parse(items[26]);
            StrDictionary = int.Parse(items[27]);
            AdvancedName = items[28];
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_ChangeJobBaseProvider : DataInstance<Tab_ChangeJobBase>
    {
    }
}
