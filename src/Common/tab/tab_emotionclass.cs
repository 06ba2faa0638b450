/*
 * Turns one tab-separated emotion table row into typed fields. Load either parses all six columns
 * at once or, when DataProvider.IsDelayLoad is set, keeps the raw row and parses only the leading
 * ID. Init then fills the rest from that stored row and clears it.
 */
using System;
namespace Shark
{
    public class Tab_EmotionClass : IDataUnit
    {
        public int ID;		//ID
        public string SpriteName;		//Sprite的名字
        public int ItemId;		//表情物品ID
        public int AvatarPoint;		//每个表情摆摊增加的人气值
        public int Class;		//阵营
        public int Sort;		//排序的序号
        
        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads only the text before the first tab; a row with no tab makes IndexOf return
                // -1, and Substring then throws ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
            }
            else
            {
                string[] dataArray = dataRow.Split(new char[]{'\t'});
                ID = int.Parse(dataArray[0]);
                SpriteName = dataArray[1];
                ItemId = int.Parse(dataArray[2]);
                AvatarPoint = int.Parse(dataArray[3]);
                Class = int.Parse(dataArray[4]);
                Sort = int.Parse(dataArray[5]);
                mIsInit = true;
            }
        }
        #region 延迟加载解决方案

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public int GetId()
        {
            return ID;
        }
        /// <summary>
        /// Skips column 0 because Load already set ID from it.
        /// </summary>
        private void Init()
        {
            string[] dataArray = dataRow.Split(new char[]{'\t'});
            SpriteName = dataArray[1];
            ItemId = int.Parse(dataArray[2]);
            AvatarPoint = int.Parse(dataArray[3]);
            Class = int.Parse(dataArray[4]);
            Sort = int.Parse(dataArray[5]);
            mIsInit = true;
            dataRow = string.Empty;
        }
        #endregion

    }
}
