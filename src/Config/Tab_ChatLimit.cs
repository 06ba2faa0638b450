/*
 * Maps one tab-separated row onto a flat record of chat limits, with one field per column from 0
 * to 16. Load parses the whole row at once unless DataProvider.IsDelayLoad is set. In that case
 * Load keeps the text and reads only the Id, and the private Init later parses columns 1 to 16 and
 * drops the stored row.
 */
using System;

namespace Shark
{
    public class Tab_ChatLimit : IDataUnit
    {
        public int Id;
        public string Name;
        public int LevelLimit;
        public int TimeLimit;
        public int ItemLimit;
        public int UseItemNumber;
        public int VitalityLimit;
        public int ReplaceItemId;
        public int ReplaceItemCount;
        public string FontColor;
        public int HighVolLimit;
        public float MaxSpeechDuration;
        public int VIPLevel;
        public int VIPTimeLimit;
        public int RechargeRMBLimit;
        public int RechargeYuanBaoLimit;
        public int TotalRMBLimit;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load (string dataRow)
        {
            if (DataProvider.IsDelayLoad) {
                this.dataRow = dataRow; 
                // The Id comes from the text before the first tab, matching column 0. A row with
                // no tab throws from Substring.
                Id = int.Parse (dataRow.Substring (0, dataRow.IndexOf ('\t')));
            } else {
                // A row needs at least 17 columns. Blank or non-numeric cells at number positions
                // throw from int.Parse, while Name and FontColor accept any text, including empty.
                string[] datas = dataRow.Split ('\t');
                Id = int.Parse (datas[0]);
                Name = datas[1];
                LevelLimit = int.Parse (datas[2]);
                TimeLimit = int.Parse (datas[3]);
                ItemLimit = int.Parse (datas[4]);
                UseItemNumber = int.Parse (datas[5]);
                VitalityLimit = int.Parse (datas[6]);
                ReplaceItemId = int.Parse (datas[7]);
                ReplaceItemCount = int.Parse (datas[8]);
                FontColor = datas[9];
                HighVolLimit = int.Parse (datas[10]);
                // float.Parse follows the current culture, so the decimal separator the cell must
                // use depends on the machine's culture settings.
                MaxSpeechDuration = float.Parse (datas[11]);
                VIPLevel = int.Parse (datas[12]);
                VIPTimeLimit = int.Parse (datas[13]);
                RechargeRMBLimit = int.Parse (datas[14]);
                RechargeYuanBaoLimit = int.Parse (datas[15]);
                TotalRMBLimit = int.Parse (datas[16]);

                mIsInit = true;
            }
        }

        public int GetId ()
        {
            return Id;
        }

        private void Init ()
        {
            // Mirrors the eager branch of Load from column 1 onward. Since every field here is
            // simply assigned, running it again re-reads the same stored row.
            string[] datas = dataRow.Split ('\t');
            Name = datas[1];
            LevelLimit = int.Parse (datas[2]);
            TimeLimit = int.Parse (datas[3]);
            ItemLimit = int.Parse (datas[4]);
            UseItemNumber = int.Parse (datas[5]);
            VitalityLimit = int.Parse (datas[6]);
            ReplaceItemId = int.Parse (datas[7]);
            ReplaceItemCount = int.Parse (datas[8]);
            FontColor = datas[9];
            HighVolLimit = int.Parse (datas[10]);
            MaxSpeechDuration = float.Parse (datas[11]);
            VIPLevel = int.Parse (datas[12]);
            VIPTimeLimit = int.Parse (datas[13]);
            RechargeRMBLimit = int.Parse (datas[14]);
            RechargeYuanBaoLimit = int.Parse (datas[15]);
            TotalRMBLimit = int.Parse (datas[16]);

            mIsInit = true;
            dataRow = string.Empty;
        }
        
    }
    public class Tab_ChatLimitProvider : DataInstance<Tab_ChatLimit>
    {
        
    }
}
