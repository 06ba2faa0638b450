/*
 * Reads a fourteen-column tab-separated row into scene and script IDs, 64-bit refresh and end
 * times, a five-entry ParamList and two booleans, and is the row type of
 * Tab_TriggerActivityProvider. Load parses Id in all cases. DataProvider.IsDelayLoad, read when
 * Load runs, picks between parsing the rest immediately and keeping the raw row for the private
 * Init, which parses it, sets mIsInit and clears the text.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Table: Tab_TriggerActivity
    /// </summary>
    public class Tab_TriggerActivity : IDataUnit
    {
        public int Id;
        public int SceneId;
        public int ScriptID;
        public int RefreshType;
        public long RefreshTime;
        public long EndTime;
        public bool IsEffMirror;
        public int EffActivityBaseId;
        public bool IsMergeAct;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Delay mode reads only the leading ID. A row lacking a tab throws from Substring.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split(new char[] { '\t' });
                Id = int.Parse(temp[0]);
                SceneId = int.Parse(temp[1]);
                ScriptID = int.Parse(temp[2]);
                RefreshType = int.Parse(temp[3]);
                RefreshTime = long.Parse(temp[4]);
                EndTime = long.Parse(temp[5]);
                // Columns 6 to 10 fill ParamList[0] to ParamList[4] in order. The list is appended
                // to, so Load must run once per instance.
                ParamList.Add(int.Parse(temp[6]));
                ParamList.Add(int.Parse(temp[7]));
                ParamList.Add(int.Parse(temp[8]));
                ParamList.Add(int.Parse(temp[9]));
                ParamList.Add(int.Parse(temp[10]));
                // Only a case-insensitive "TRUE" gives true. Anything else, including "1" or
                // blank, gives false without throwing.
                IsEffMirror = temp[11].ToUpper().Equals("TRUE") ? true : false;
                EffActivityBaseId = int.Parse(temp[12]);
                // Column 13 is the last one read, so a row needs at least fourteen fields.
                IsMergeAct = temp[13].ToUpper().Equals("TRUE") ? true : false;

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 13 from the kept row and appends to ParamList, so one call per row.
        /// A later call finds dataRow empty and throws on temp[1].
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split(new char[] { '\t' });
            SceneId = int.Parse(temp[1]);
            ScriptID = int.Parse(temp[2]);
            RefreshType = int.Parse(temp[3]);
            RefreshTime = long.Parse(temp[4]);
            EndTime = long.Parse(temp[5]);
            ParamList.Add(int.Parse(temp[6]));
            ParamList.Add(int.Parse(temp[7]));
            ParamList.Add(int.Parse(temp[8]));
            ParamList.Add(int.Parse(temp[9]));
            ParamList.Add(int.Parse(temp[10]));
            IsEffMirror = temp[11].ToUpper().Equals("TRUE") ? true : false;
            EffActivityBaseId = int.Parse(temp[12]);
            IsMergeAct = temp[13].ToUpper().Equals("TRUE") ? true : false;

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Property

        public List<int> ParamList = new List<int>();

        // Private

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
