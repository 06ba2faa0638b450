/*
 * Parses one tab-separated row into scalar fields plus two parallel reward lists. Columns 2 to 7
 * hold three id-count pairs, each appending one entry to both lists, and columns 8 to 12 follow
 * with the price fields. Load parses all of it or, in delayed mode, only ID until Init runs.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_ZheKouShangDian : IDataUnit
    {
        public int ID;
        public int KaiFuPaiHangId;
        /// <summary>
        /// RewardItemIdList[i] and RewardItemCountList[i] come from columns 2+2i and 3+2i; reward 2
        /// reads columns 6 and 7.
        /// </summary>
        public List<int> RewardItemIdList = new List<int>();
        public List<int> RewardItemCountList = new List<int>();
        public int Price;
        public int OriginPrice;
        public int Discount;
        public int MaxCount;
        public int RewardType;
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
                KaiFuPaiHangId = Int32.Parse(fields[1]);
                RewardItemIdList.Add(Int32.Parse(fields[2]));
                RewardItemCountList.Add(Int32.Parse(fields[3]));
                RewardItemIdList.Add(Int32.Parse(fields[4]));
                RewardItemCountList.Add(Int32.Parse(fields[5]));
                RewardItemIdList.Add(Int32.Parse(fields[6]));
                RewardItemCountList.Add(Int32.Parse(fields[7]));
                // The price fields follow the third pair, so inserting a fourth pair would shift
                // these indices by two.
                Price = Int32.Parse(fields[8]);
                OriginPrice = Int32.Parse(fields[9]);
                Discount = Int32.Parse(fields[10]);
                MaxCount = Int32.Parse(fields[11]);
                RewardType = Int32.Parse(fields[12]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Skips column 0, set by the delayed Load, and appends the three reward pairs to lists
        /// that are still empty in that mode.
        /// </summary>
        private void Init()
        {
            string[] fields = dataRow.Split('\t');
            KaiFuPaiHangId = Int32.Parse(fields[1]);
            RewardItemIdList.Add(Int32.Parse(fields[2]));
            RewardItemCountList.Add(Int32.Parse(fields[3]));
            RewardItemIdList.Add(Int32.Parse(fields[4]));
            RewardItemCountList.Add(Int32.Parse(fields[5]));
            RewardItemIdList.Add(Int32.Parse(fields[6]));
            RewardItemCountList.Add(Int32.Parse(fields[7]));
            Price = Int32.Parse(fields[8]);
            OriginPrice = Int32.Parse(fields[9]);
            Discount = Int32.Parse(fields[10]);
            MaxCount = Int32.Parse(fields[11]);
            RewardType = Int32.Parse(fields[12]);
            mIsInit = true;
            // Clears the raw row once its values are held in the fields; the lists keep their
            // three entries.
            dataRow = string.Empty;
        }
    }
}
