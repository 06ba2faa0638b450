/*
 * Turns an eight-column tab-separated row into broadcast settings, and is the row type of
 * Tab_SystemBroadcastProvider. Load sets ID immediately. Depending on DataProvider.IsDelayLoad at
 * that moment, it either parses the other seven columns too or stores the row for the private Init
 * to parse and then discard.
 */
using UnityEngine;
using System;

namespace Shark
{
    /// <summary>
    /// Table: Tab_SystemBroadcast
    /// </summary>
    public class Tab_SystemBroadcast : IDataUnit
    {
        public int ID;
        public int TriggerType;
        public long TriggerTime;
        public int StrDic;
        public int ChannelId;
        public int ActivityID;
        public int ServerTimeLimit;
        public int BroadCastType;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Delay mode: the ID is the text before the first tab. With no tab, Substring
                // receives -1 and throws.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split(new char[] { '\t' });
                ID = int.Parse(temp[0]);
                TriggerType = int.Parse(temp[1]);
                // TriggerTime is the only 64-bit column, so values beyond int range parse here.
                // Every other column overflows int.Parse above 2147483647.
                TriggerTime = long.Parse(temp[2]);
                StrDic = int.Parse(temp[3]);
                ChannelId = int.Parse(temp[4]);
                ActivityID = int.Parse(temp[5]);
                ServerTimeLimit = int.Parse(temp[6]);
                BroadCastType = int.Parse(temp[7]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses columns 1 to 7 from the cached row. It needs dataRow to still hold the text,
        /// which holds only for the first call.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split(new char[] { '\t' });
            TriggerType = int.Parse(temp[1]);
            TriggerTime = long.Parse(temp[2]);
            StrDic = int.Parse(temp[3]);
            ChannelId = int.Parse(temp[4]);
            ActivityID = int.Parse(temp[5]);
            ServerTimeLimit = int.Parse(temp[6]);
            BroadCastType = int.Parse(temp[7]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Private

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
