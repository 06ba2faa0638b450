/*
 * Turns one tab-separated table row into an ID plus a cost type and a cost value; the provider
 * subclass only binds this type to DataInstance. When DataProvider.IsDelayLoad is false, Load
 * parses every column at once. Otherwise Load saves the raw row and parses only the ID, and Init
 * later fills the rest from that saved row.
 */
using System;

namespace Shark
{
    #region Tab_ShenMoJiangYuBuyTimesCost
    /// <summary>
    /// Tab_ShenMoJiangYuBuyTimesCost
    /// </summary>
    public class Tab_ShenMoJiangYuBuyTimesCost:IDataUnit
    {
        public int ID;
        public int CostMoneyType;
        public int CostMoneyValue;
        #region private field

		private string dataRow = string.Empty;
		private bool mIsInit = false;
        #endregion private field

        public void Load(string dataRow)
        {
            if (!DataProvider.IsDelayLoad)
            {
                string[] strs = dataRow.Split('\t');
                ID = int.Parse(strs[0]);
                CostMoneyType = int.Parse(strs[1]);
                CostMoneyValue = int.Parse(strs[2]);
                mIsInit = true;
            }
            else
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, so a row of 7, 1 and 50 separated
                // by tabs sets ID to 7 and leaves both cost fields at zero until Init runs.
                int indexOf = dataRow.IndexOf('\t');
                ID = int.Parse(dataRow.Substring(0, indexOf));
            }
        }
        
		public int GetId()
        {
            return ID;
        }
		
        #region private method
        private void Init()
        {
            string[] strs = dataRow.Split('\t');
            CostMoneyType = int.Parse(strs[1]);
            CostMoneyValue = int.Parse(strs[2]);
            mIsInit = true;
            this.dataRow = string.Empty;
        }

        #endregion private method
	}
    #endregion Tab_ShenMoJiangYuBuyTimesCost

    #region Tab_ShenMoJiangYuBuyTimesCostProvider
    /// <summary>
    /// Tab_ShenMoJiangYuBuyTimesCost访问入口
    /// </summary>
    public class Tab_ShenMoJiangYuBuyTimesCostProvider : DataInstance<Tab_ShenMoJiangYuBuyTimesCost>
    {
    }
    #endregion Tab_ShenMoJiangYuBuyTimesCostProvider
}
