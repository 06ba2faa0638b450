/*
 * Reads a character animation effect row of seven tab-separated columns: a key, AnimiD and five
 * integer effect ids. Load parses all of it, or in delayed mode keeps the row and parses only the
 * key, leaving Init to parse the rest and drop the row.
 */
using UnityEngine;
using System.Collections.Generic;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_CharAnimEffect : IDataUnit
    {
        /// <summary>
        /// Five entries from columns 2 to 6, appended in order; e.g. "8\t2\t10\t11\t0\t0\t0" gives
        /// [10, 11, 0, 0, 0].
        /// </summary>
        public List<int> EffectIDList = new List<int>();
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;
        public int AnimiD;

        #region IDataUnit Members

        public void Load(string dataRow)
        {
            // Delayed mode: only the text before the first tab is parsed, so GetId works before
            // the other fields exist.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            // A missing column throws IndexOutOfRangeException, and an empty one makes int.Parse
            // throw.
            string[] ss = dataRow.Split('\t');

            //行索引
            Id = int.Parse(ss[0]);

            //AnimiD
            AnimiD = int.Parse(ss[1]);

            //EffectIDList
            EffectIDList.Add(int.Parse(ss[2]));

            //EffectIDList
            EffectIDList.Add(int.Parse(ss[3]));

            //EffectIDList
            EffectIDList.Add(int.Parse(ss[4]));

            //EffectIDList
            EffectIDList.Add(int.Parse(ss[5]));

            //EffectIDList
            EffectIDList.Add(int.Parse(ss[6]));

            mIsInit = true;

        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Fills AnimiD and the five list entries from the stored row, then marks the record as
        /// initialised and clears the row.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');

            //AnimiD
            AnimiD = int.Parse(ss[1]);

            //EffectIDList
            EffectIDList.Add(int.Parse(ss[2]));

            //EffectIDList
            EffectIDList.Add(int.Parse(ss[3]));

            //EffectIDList
            EffectIDList.Add(int.Parse(ss[4]));

            //EffectIDList
            EffectIDList.Add(int.Parse(ss[5]));

            //EffectIDList
            EffectIDList.Add(int.Parse(ss[6]));

            mIsInit = true;

            dataRow = string.Empty;
        }
        #endregion
    }
}
