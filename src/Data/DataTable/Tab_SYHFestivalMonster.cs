/*
 * Parses a three-column tab-separated row into an ID, a text name and an integer time. Everything
 * is read immediately, or, under DataProvider.IsDelayLoad, the ID is read first and Init parses
 * the other two from the kept row.
 */
using System;

namespace Shark
{
    public class Tab_SYHFestivalMonster : IDataUnit
    {
        public int ID;
        public string ActivityName;
        public int ActivityTime;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // With "7\tName\t30", IndexOf('\t') is 1 and Substring(0, 1) gives ID 7.
                // ActivityName and ActivityTime wait for Init.
                this.ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] words = dataRow.Split('\t');
                this.ID = Int32.Parse(words[0]);
                this.ActivityName = words[1];
                this.ActivityTime = Int32.Parse(words[2]);

                this.mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        void Init()
        {
            string[] words = dataRow.Split('\t');
                this.ActivityName = words[1];
                this.ActivityTime = Int32.Parse(words[2]);

            mIsInit = true;
            dataRow = string.Empty;
        }


        private string dataRow = string.Empty;
        /// <summary>
        /// Stays false after a delay-mode Load. It is set by the eager branch and by Init.
        /// </summary>
        private bool mIsInit = false;
    }


    public class Tab_SYHFestivalMonsterProvider : DataInstance<Tab_SYHFestivalMonster> { }
}
