/*
 * Reads a four-column tab-separated row into Id, DauNum, RelifeTime and RelifeTimeXianyu, and is
 * the row type of Tab_WorldBossRelifeTimeByDAUProvider. DataProvider.IsDelayLoad at Load time
 * chooses between parsing all columns at once and keeping the raw row for the private Init.
 */
using UnityEngine;
using System;

namespace Shark
{
    /// <summary>
    /// Table: Tab_WorldBossRelifeTimeByDAU
    /// </summary>
    public class Tab_WorldBossRelifeTimeByDAU : IDataUnit
    {
        public int Id;
        public int DauNum;
        public int RelifeTime;
        public int RelifeTimeXianyu;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row without a tab makes Substring throw, since IndexOf returns -1.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split(new char[] { '\t' });
                Id = int.Parse(temp[0]);
                DauNum = int.Parse(temp[1]);
                RelifeTime = int.Parse(temp[2]);
                RelifeTimeXianyu = int.Parse(temp[3]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Fills columns 1 to 3 from the stored row, sets mIsInit and frees the text. A repeat
        /// would throw on temp[1].
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split(new char[] { '\t' });
            DauNum = int.Parse(temp[1]);
            RelifeTime = int.Parse(temp[2]);
            RelifeTimeXianyu = int.Parse(temp[3]);

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Private

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
