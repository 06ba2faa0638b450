/*
 * Turns one tab-separated table row into a record of an activation limit plus four reward item
 * id/count pairs. Load parses every column at once, unless DataProvider.IsDelayLoad is set. In
 * that case it keeps the raw row and reads only the leading id, and Init later parses the
 * remaining columns from the kept row. mIsInit records that the full parse has run.
 */
using System.Collections.Generic;

namespace Shark
{

    public class Tab_CardJiBanActivateReward : IDataUnit
    {
        public int Id;
        public int ActivateLimitNum;
        /// <summary>
        /// RewardItemIdList[i] and RewardItemNumList[i] come from adjacent columns 2+2i and 3+2i,
        /// so both lists end with four entries in matching order.
        /// </summary>
        public List<int> RewardItemIdList = new List<int>();
        public List<int> RewardItemNumList = new List<int>();
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads only the text before the first tab, so "1001\t5\t..." gives Id 1001. A row
                // with no tab makes IndexOf return -1, and Substring then throws.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least ten columns: a shorter row throws IndexOutOfRangeException, and a
                // non-integer cell makes int.Parse throw FormatException.
                var items = dataRow.Split('\t');
                Id = int.Parse(items[0]);
                ActivateLimitNum = int.Parse(items[1]);
                RewardItemIdList.Add( int.Parse(items[2]) );
                RewardItemNumList.Add( int.Parse(items[3]) );
                RewardItemIdList.Add( int.Parse(items[4]) );
                RewardItemNumList.Add( int.Parse(items[5]) );
                RewardItemIdList.Add( int.Parse(items[6]) );
                RewardItemNumList.Add( int.Parse(items[7]) );
                RewardItemIdList.Add( int.Parse(items[8]) );
                RewardItemNumList.Add( int.Parse(items[9]) );
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Finishes a delayed load from the kept row, starting at column 1 because Load already set
        /// Id; clearing dataRow afterwards releases the row text.
        /// </summary>
        private void Init()
        {
            var items = dataRow.Split('\t');
            ActivateLimitNum = int.Parse(items[1]);
            RewardItemIdList.Add( int.Parse(items[2]) );
            RewardItemNumList.Add( int.Parse(items[3]) );
            RewardItemIdList.Add( int.Parse(items[4]) );
            RewardItemNumList.Add( int.Parse(items[5]) );
            RewardItemIdList.Add( int.Parse(items[6]) );
            RewardItemNumList.Add( int.Parse(items[7]) );
            RewardItemIdList.Add( int.Parse(items[8]) );
            RewardItemNumList.Add( int.Parse(items[9]) );
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_CardJiBanActivateRewardProvider : DataInstance<Tab_CardJiBanActivateReward>
    {
    }
}
