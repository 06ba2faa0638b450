/*
 * Parses one eight-column tab-separated row into a boss-investment entry: name, money type and
 * amount, string ID, achievement base ID, extra reward and shown item. Load either fills every
 * field at once or, in delayed-load mode, keeps the row and reads only the ID, leaving Init to
 * parse the rest and drop the row.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class Tab_BossInvest : IDataUnit
    {
        public int ID;
        public string Name;
        public int MoneyType;
        public int MoneyNum;
        public int StrId;
        public int AchievementBaseId;
        public int ExtraReward;
        public int ShowItem;

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] tokens = dataRow.Split('\t');

                ID = int.Parse(tokens[0]);
                // Name is the raw cell text, so an empty cell gives an empty string rather than an
                // exception.
                Name = tokens[1];
                MoneyType = int.Parse(tokens[2]);
                MoneyNum = int.Parse(tokens[3]);
                StrId = int.Parse(tokens[4]);
                AchievementBaseId = int.Parse(tokens[5]);
                ExtraReward = int.Parse(tokens[6]);
                ShowItem = int.Parse(tokens[7]);
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
            string[] tokens = dataRow.Split('\t');

            Name = tokens[1];
            MoneyType = int.Parse(tokens[2]);
            MoneyNum = int.Parse(tokens[3]);
            StrId = int.Parse(tokens[4]);
            AchievementBaseId = int.Parse(tokens[5]);
            ExtraReward = int.Parse(tokens[6]);
            ShowItem = int.Parse(tokens[7]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_BossInvestProvider : DataInstance<Tab_BossInvest>
    {
    }

}
