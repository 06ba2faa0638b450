/*
 * Parses one tab-separated row into an ID, two text cells and four integers, either fully in Load
 * or, in delayed mode, ID first and the rest in Init.
 */
using System;

namespace Shark
{
    public class Tab_ZhongShenDian : IDataUnit
    {
        public int ID;
        public string Icon;
        public string EffectName;
        public int ShenDianPoint;
        public int TitleId;
        public int RewardItemId;
        public int RewardItemCount;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] fields = dataRow.Split('\t');
                ID = Int32.Parse(fields[0]);
                // Icon and EffectName are copied as raw text with no parsing, so an empty cell
                // gives an empty string rather than an exception.
                Icon = fields[1];
                EffectName = fields[2];
                ShenDianPoint = Int32.Parse(fields[3]);
                TitleId = Int32.Parse(fields[4]);
                RewardItemId = Int32.Parse(fields[5]);
                RewardItemCount = Int32.Parse(fields[6]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            // Indices 1 to 6 must match the non-delayed branch of Load.
            string[] fields = dataRow.Split('\t');
            Icon = fields[1];
            EffectName = fields[2];
            ShenDianPoint = Int32.Parse(fields[3]);
            TitleId = Int32.Parse(fields[4]);
            RewardItemId = Int32.Parse(fields[5]);
            RewardItemCount = Int32.Parse(fields[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
