/*
 * Parses a two-column tab-separated row into ID and DropId, and is the row type of
 * Tab_WorldCupCountryRewardProvider. DataProvider.IsDelayLoad at Load time decides whether DropId
 * is read immediately or by the private Init.
 */
using UnityEngine;
using System;

namespace Shark
{
    /// <summary>
    /// Table: Tab_WorldCupCountryReward
    /// </summary>
    public class Tab_WorldCupCountryReward : IDataUnit
    {
        public int ID;
        public int DropId;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split(new char[] { '\t' });
                ID = int.Parse(temp[0]);
                // The row needs at least two fields, or temp[1] throws.
                DropId = int.Parse(temp[1]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] temp = dataRow.Split(new char[] { '\t' });
            DropId = int.Parse(temp[1]);

            mIsInit = true;
            // Frees the cached text once DropId is parsed.
            dataRow = string.Empty;
        }

        // Private

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
