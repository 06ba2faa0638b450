/*
 * Turns one four-column tab-separated row into an ID, a class number, a sprite name and a display
 * name. Load parses all of it, or under DataProvider.IsDelayLoad it parses only the ID. The
 * private Init then fills in the rest from the stored row.
 */
using System;
using Shark;

namespace Shark 
{ 
    public class Tab_EmotionBase : IDataUnit
    {
        public Int32 ID;
        /// <summary>
        /// 情感等级类型（上中下）
        /// </summary>
        public Int32 Class;
        /// <summary>
        /// 贴图名
        /// </summary>
        public String SpriteName;
        /// <summary>
        /// 表情名
        /// </summary>
        public String Name;
       /// <summary>
        /// 解析每一条数据
        /// </summary>
        /// <param name="dataRow">数据条</param>
        public void Load(String dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Columns 2 and 3 are copied as raw text, so they may be empty without an error; only
            // columns 0 and 1 go through Int32.Parse.
            string[] strs = dataRow.Split('\t');
            // ID
            ID = Int32.Parse(strs[0]);
            // Class
            Class = Int32.Parse(strs[1]);
            // SpriteName
            SpriteName =strs[2];
            // Name
            Name =strs[3];
            mIsInit = true;
        }
        public int GetId()
        {
            return ID;
        }

        private string dataRow = String.Empty;
        private bool mIsInit = false;
        private void Init()
        {
        	string[] strs = dataRow.Split('\t');
        	// Class
        	Class = Int32.Parse(strs[1]);
        	// SpriteName
        	SpriteName =strs[2];
        	// Name
        	Name =strs[3];
        	mIsInit = true;
        	dataRow = string.Empty;
        }
    }

} 
