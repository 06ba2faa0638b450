/*
 * Maps a tab-separated row of 15 columns onto a flat record of integers, a long and several
 * strings. Load parses everything at once, unless DataProvider.IsDelayLoad is set. In that case it
 * keeps the row and reads only the ID, and Init completes the other fourteen fields from that text
 * before discarding it.
 */
using System;

namespace Shark
{
    public class Tab_JuLingCSbase : IDataUnit
    {
        /// <summary>
        /// The row text is kept only in delayed mode, and only until Init has read it.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public int ID;
        public string CSName;
        /// <summary>
        /// TotalExp is a long, parsed with Int64.Parse, so a cell such as 3000000000 that would
        /// overflow an int is still accepted.
        /// </summary>
        public long TotalExp;
        public int Totaljifen;
        public int MopUpLockId;
        public int BossType;
        public int TotalStage;
        public int FlushTime;
        public int CopySceneId;
        public string TowerName;
        public int FuLingId;
        public string LimitDesc;
        public int TimeLimit;
        public string RankDesc;
        public int UIModelId;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only up to the first tab; a row without a tab throws from Substring.
                ID = System.Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 15 columns: fewer throw IndexOutOfRangeException, and
                // more are ignored.
                var fields = dataRow.Split('\t');
                ID = Int32.Parse(fields[0]);
                // Text columns are stored exactly as written, so empty cells become empty strings;
                // only numeric cells can throw while parsing.
                CSName = fields[1];
                TotalExp = Int64.Parse(fields[2]);
                Totaljifen = Int32.Parse(fields[3]);
                MopUpLockId = Int32.Parse(fields[4]);
                BossType = Int32.Parse(fields[5]);
                TotalStage = Int32.Parse(fields[6]);
                FlushTime = Int32.Parse(fields[7]);
                CopySceneId = Int32.Parse(fields[8]);
                TowerName = fields[9];
                FuLingId = Int32.Parse(fields[10]);
                LimitDesc = fields[11];
                TimeLimit = Int32.Parse(fields[12]);
                RankDesc = fields[13];
                UIModelId = Int32.Parse(fields[14]);
                mIsInit = true;
            }
        }
        public System.Int32 GetId(){
            return ID;
        }

        private void Init()
        {
            // Starts from column 1 because ID was already parsed by the delayed Load.
            var fields = dataRow.Split('\t');
            CSName = fields[1];
            TotalExp = Int64.Parse(fields[2]);
            Totaljifen = Int32.Parse(fields[3]);
            MopUpLockId = Int32.Parse(fields[4]);
            BossType = Int32.Parse(fields[5]);
            TotalStage = Int32.Parse(fields[6]);
            FlushTime = Int32.Parse(fields[7]);
            CopySceneId = Int32.Parse(fields[8]);
            TowerName = fields[9];
            FuLingId = Int32.Parse(fields[10]);
            LimitDesc = fields[11];
            TimeLimit = Int32.Parse(fields[12]);
            RankDesc = fields[13];
            UIModelId = Int32.Parse(fields[14]);
            mIsInit = true;
            // Clears the kept row once every field has been filled from it.
            dataRow = string.Empty;
        }
    }
}
