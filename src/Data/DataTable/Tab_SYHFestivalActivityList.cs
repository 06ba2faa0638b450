/*
 * Parses a nine-column tab-separated row describing an activity: two text columns, integer times
 * and IDs, and two float coordinates. DataProvider.IsDelayLoad decides whether Load parses
 * everything or only the ID, leaving Init to parse the rest from the kept row.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_SYHFestivalActivityList : IDataUnit
    {
        public int ID;
        public string Name;
        public string Describe;
        public int OpenTime;
        public int EndTime;
        public int NPCID;
        public int SceneID;
        public float NPCX;
        public float NPCZ;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Delay mode leaves Name and Describe null and the numbers 0 until Init runs.
                this.ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] words = dataRow.Split('\t');
                this.ID = Int32.Parse(words[0]);
                this.Name = words[1];
                this.Describe = words[2];
                this.OpenTime = Int32.Parse(words[3]);
                this.EndTime = Int32.Parse(words[4]);
                this.NPCID = Int32.Parse(words[5]);
                this.SceneID = Int32.Parse(words[6]);
                // InvariantCulture makes "12.5" parse as 12.5 regardless of the device's current
                // culture. Parsing with the current culture could misread the decimal point where
                // a comma is the separator.
                this.NPCX = float.Parse(words[7], CultureInfo.InvariantCulture);
                this.NPCZ = float.Parse(words[8], CultureInfo.InvariantCulture);

                this.mIsInit = true;
            }
        }


        public int GetId()
        {
            return ID;
        }

        void Init()
        {
            // Uses the same column layout as the eager branch, including invariant float parsing
            // for columns 7 and 8.
            string[] words = dataRow.Split('\t');
                this.Name = words[1];
                this.Describe = words[2];
                this.OpenTime = Int32.Parse(words[3]);
                this.EndTime = Int32.Parse(words[4]);
                this.NPCID = Int32.Parse(words[5]);
                this.SceneID = Int32.Parse(words[6]);
                this.NPCX = float.Parse(words[7], CultureInfo.InvariantCulture);
                this.NPCZ = float.Parse(words[8], CultureInfo.InvariantCulture);

            mIsInit = true;
            dataRow = string.Empty;
        }


        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }


    public class Tab_SYHFestivalActivityListProvider : DataInstance<Tab_SYHFestivalActivityList> { }
}
