/*
 * Reads one tab-separated row of 46 columns into a record made of single values and several
 * fixed-length integer lists. Load parses everything at once, or in delayed mode stores the row
 * and sets only the Id. The private Init later parses columns 1 to 45 from that stored row, sets
 * mIsInit and empties the row. Each list is built from a contiguous block of columns rather than
 * from interleaved ones.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ChiJiBase : IDataUnit
    {
        public int Id;
        public int QuanTime;
        public int PeopleNum;
        /// <summary>
        /// Five entries, taken in order from columns 3 to 7, so index k comes from column 3+k.
        /// </summary>
        public List<int> NextQuanIdList = new List<int> ();
        public int GroupPointId;
        public int Radii;
        public float PosX;
        public float PosY;
        public int BuffId;
        /// <summary>
        /// Five entries from columns 13 to 17, so index k comes from column 13+k.
        /// </summary>
        public List<int> GroupPointIdList = new List<int> ();
        /// <summary>
        /// Five entries from columns 18 to 22, so index k comes from column 18+k; this places each
        /// entry five columns after the GroupPointIdList entry at the same index.
        /// </summary>
        public List<int> GroupPointNumList = new List<int> ();
        /// <summary>
        /// Twenty-one entries from columns 23 to 43, so index k comes from column 23+k; for
        /// example, k=20 reads column 43.
        /// </summary>
        public List<int> GroupPointPosList = new List<int> ();
        public int ChuanSongDianId;
        public int ChuanSongDianPos;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load (string dataRow)
        {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow; 
                // Only the Id is set here. The lists stay empty and the other fields stay zero
                // until Init runs, and a row without any tab throws from Substring.
                Id = int.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
            } else {
                string[] datas = dataRow.Split ('\t');
                Id = int.Parse (datas[0]);
                QuanTime = int.Parse (datas[1]);
                PeopleNum = int.Parse (datas[2]);
                NextQuanIdList.Add (int.Parse (datas[3]));
                NextQuanIdList.Add (int.Parse (datas[4]));
                NextQuanIdList.Add (int.Parse (datas[5]));
                NextQuanIdList.Add (int.Parse (datas[6]));
                NextQuanIdList.Add (int.Parse (datas[7]));
                GroupPointId = int.Parse (datas[8]);
                Radii = int.Parse (datas[9]);
                // PosX and PosY are parsed with float.Parse under the current culture, so the
                // decimal separator expected in the cell follows the machine's culture settings.
                PosX = float.Parse (datas[10]);
                PosY = float.Parse (datas[11]);
                BuffId = int.Parse (datas[12]);
                GroupPointIdList.Add (int.Parse (datas[13]));
                GroupPointIdList.Add (int.Parse (datas[14]));
                GroupPointIdList.Add (int.Parse (datas[15]));
                GroupPointIdList.Add (int.Parse (datas[16]));
                GroupPointIdList.Add (int.Parse (datas[17]));
                GroupPointNumList.Add (int.Parse (datas[18]));
                GroupPointNumList.Add (int.Parse (datas[19]));
                GroupPointNumList.Add (int.Parse (datas[20]));
                GroupPointNumList.Add (int.Parse (datas[21]));
                GroupPointNumList.Add (int.Parse (datas[22]));
                GroupPointPosList.Add (int.Parse (datas[23]));
                GroupPointPosList.Add (int.Parse (datas[24]));
                GroupPointPosList.Add (int.Parse (datas[25]));
                GroupPointPosList.Add (int.Parse (datas[26]));
                GroupPointPosList.Add (int.Parse (datas[27]));
                GroupPointPosList.Add (int.Parse (datas[28]));
                GroupPointPosList.Add (int.Parse (datas[29]));
                GroupPointPosList.Add (int.Parse (datas[30]));
                GroupPointPosList.Add (int.Parse (datas[31]));
                GroupPointPosList.Add (int.Parse (datas[32]));
                GroupPointPosList.Add (int.Parse (datas[33]));
                GroupPointPosList.Add (int.Parse (datas[34]));
                GroupPointPosList.Add (int.Parse (datas[35]));
                GroupPointPosList.Add (int.Parse (datas[36]));
                GroupPointPosList.Add (int.Parse (datas[37]));
                GroupPointPosList.Add (int.Parse (datas[38]));
                GroupPointPosList.Add (int.Parse (datas[39]));
                GroupPointPosList.Add (int.Parse (datas[40]));
                GroupPointPosList.Add (int.Parse (datas[41]));
                GroupPointPosList.Add (int.Parse (datas[42]));
                GroupPointPosList.Add (int.Parse (datas[43]));
                ChuanSongDianId = int.Parse (datas[44]);
                // Column 45 is the last one read, so a row needs at least 46 columns. Any blank
                // cell among columns 0 to 45 throws, because every one of them is parsed as a
                // number.
                ChuanSongDianPos = int.Parse (datas[45]);

                mIsInit = true;
            }
        }

        public int GetId ()
        {
            return Id;
        }

        private void Init ()
        {
            // Skips column 0, which Load already parsed. The lists are appended to, so a second
            // call would double their lengths from 5, 5 and 21 entries.
            string[] datas = dataRow.Split ('\t');
            QuanTime = int.Parse (datas[1]);
            PeopleNum = int.Parse (datas[2]);
            NextQuanIdList.Add (int.Parse (datas[3]));
            NextQuanIdList.Add (int.Parse (datas[4]));
            NextQuanIdList.Add (int.Parse (datas[5]));
            NextQuanIdList.Add (int.Parse (datas[6]));
            NextQuanIdList.Add (int.Parse (datas[7]));
            GroupPointId = int.Parse (datas[8]);
            Radii = int.Parse (datas[9]);
            PosX = float.Parse (datas[10]);
            PosY = float.Parse (datas[11]);
            BuffId = int.Parse (datas[12]);
            GroupPointIdList.Add (int.Parse (datas[13]));
            GroupPointIdList.Add (int.Parse (datas[14]));
            GroupPointIdList.Add (int.Parse (datas[15]));
            GroupPointIdList.Add (int.Parse (datas[16]));
            GroupPointIdList.Add (int.Parse (datas[17]));
            GroupPointNumList.Add (int.Parse (datas[18]));
            GroupPointNumList.Add (int.Parse (datas[19]));
            GroupPointNumList.Add (int.Parse (datas[20]));
            GroupPointNumList.Add (int.Parse (datas[21]));
            GroupPointNumList.Add (int.Parse (datas[22]));
            GroupPointPosList.Add (int.Parse (datas[23]));
            GroupPointPosList.Add (int.Parse (datas[24]));
            GroupPointPosList.Add (int.Parse (datas[25]));
            GroupPointPosList.Add (int.Parse (datas[26]));
            GroupPointPosList.Add (int.Parse (datas[27]));
            GroupPointPosList.Add (int.Parse (datas[28]));
            GroupPointPosList.Add (int.Parse (datas[29]));
            GroupPointPosList.Add (int.Parse (datas[30]));
            GroupPointPosList.Add (int.Parse (datas[31]));
            GroupPointPosList.Add (int.Parse (datas[32]));
            GroupPointPosList.Add (int.Parse (datas[33]));
            GroupPointPosList.Add (int.Parse (datas[34]));
            GroupPointPosList.Add (int.Parse (datas[35]));
            GroupPointPosList.Add (int.Parse (datas[36]));
            GroupPointPosList.Add (int.Parse (datas[37]));
            GroupPointPosList.Add (int.Parse (datas[38]));
            GroupPointPosList.Add (int.Parse (datas[39]));
            GroupPointPosList.Add (int.Parse (datas[40]));
            GroupPointPosList.Add (int.Parse (datas[41]));
            GroupPointPosList.Add (int.Parse (datas[42]));
            GroupPointPosList.Add (int.Parse (datas[43]));
            ChuanSongDianId = int.Parse (datas[44]);
            ChuanSongDianPos = int.Parse (datas[45]);

            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    public class Tab_ChiJiBaseProvider : DataInstance<Tab_ChiJiBase>
    {
        
    }
}
