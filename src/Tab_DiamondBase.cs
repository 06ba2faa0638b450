/*
 * Turns one 14-column tab-separated row into an Id, group, mount and level numbers, three
 * attribute id/value pairs, a text id, a compound target, a money cost and an open flag. Load
 * parses all columns at once, or when DataProvider.IsDelayLoad is set it stores the row and reads
 * only the leading Id. The private Init fills every other field from that stored row and then
 * clears it. mIsInit is true after either full parse.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark 
{ 
    public class Tab_DiamondBase : IDataUnit
    {
        /// <summary>
        /// 宝钻实例ID
        /// </summary>
        public Int32 Id;
        /// <summary>
        /// 组ID
        /// </summary>
        public Int32 SetType;
        /// <summary>
        /// 镶嵌位置ID
        /// </summary>
        public Int32 MountType;
        /// <summary>
        /// 宝钻等级
        /// </summary>
        public Int32 DiamondLevel;
        /// <summary>
        /// 属性类型ID
        /// </summary>
        public List<Int32> AttributeIDList = new List<Int32>();
        /// <summary>
        /// 属性数值
        /// </summary>
        public List<Int32> AttributeValueList = new List<Int32>();
        /// <summary>
        /// 宝钻简说明
        /// </summary>
        public Int32 StrID;
        /// <summary>
        /// 可合成目标ID
        /// </summary>
        public Int32 Compound;
        /// <summary>
        /// 合成消耗钱
        /// </summary>
        public Int32 MoneyConsume;
        /// <summary>
        /// 是否开放合成
        /// </summary>
        public Boolean IsOpen;
       /// <summary>
        /// 解析每一条数据
        /// </summary>
        /// <param name="dataRow">数据条</param>
        public void Load(String dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the Id is read in delay mode, and a row without a tab makes Substring
                // throw.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Column order is 1 SetType, 2 MountType, 3 DiamondLevel, then 4–9 as attribute id
            // then value three times, 10 StrID, 11 Compound, 12 MoneyConsume and 13 IsOpen. So
            // columns 8 and 9 give AttributeIDList[2] and AttributeValueList[2].
            string[] strs = dataRow.Split('\t');
            // Id
            Id = Int32.Parse(strs[0]);
            // SetType
            SetType = Int32.Parse(strs[1]);
            // MountType
            MountType = Int32.Parse(strs[2]);
            // DiamondLevel
            DiamondLevel = Int32.Parse(strs[3]);
            // AttributeIDList
            AttributeIDList.Add(Int32.Parse(strs[4]));
            // AttributeValueList
            AttributeValueList.Add(Int32.Parse(strs[5]));
            // AttributeIDList
            AttributeIDList.Add(Int32.Parse(strs[6]));
            // AttributeValueList
            AttributeValueList.Add(Int32.Parse(strs[7]));
            // AttributeIDList
            AttributeIDList.Add(Int32.Parse(strs[8]));
            // AttributeValueList
            AttributeValueList.Add(Int32.Parse(strs[9]));
            // StrID
            StrID = Int32.Parse(strs[10]);
            // Compound
            Compound = Int32.Parse(strs[11]);
            // MoneyConsume
            MoneyConsume = Int32.Parse(strs[12]);
            // IsOpen
            IsOpen = strs[13].ToUpper().Equals("TRUE") ? true : false;
            // IsOpen, parsed just above, is true only when column 13 upper-cases to "TRUE". Any
            // other text, including "1" or an empty cell, gives false without an error.
            mIsInit = true;
        }
        public int GetId()
        {
            return Id;
        }

        private string dataRow = String.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Parses columns 1–13 with the same layout as Load, and Id stays as Load set it from
        /// column 0.
        /// </summary>
        private void Init()
        {
        	string[] strs = dataRow.Split('\t');
        	// SetType
        	SetType = Int32.Parse(strs[1]);
        	// MountType
        	MountType = Int32.Parse(strs[2]);
        	// DiamondLevel
        	DiamondLevel = Int32.Parse(strs[3]);
        	// AttributeIDList
        	AttributeIDList.Add(Int32.Parse(strs[4]));
        	// AttributeValueList
        	AttributeValueList.Add(Int32.Parse(strs[5]));
        	// AttributeIDList
        	AttributeIDList.Add(Int32.Parse(strs[6]));
        	// AttributeValueList
        	AttributeValueList.Add(Int32.Parse(strs[7]));
        	// AttributeIDList
        	AttributeIDList.Add(Int32.Parse(strs[8]));
        	// AttributeValueList
        	AttributeValueList.Add(Int32.Parse(strs[9]));
        	// StrID
        	StrID = Int32.Parse(strs[10]);
        	// Compound
        	Compound = Int32.Parse(strs[11]);
        	// MoneyConsume
        	MoneyConsume = Int32.Parse(strs[12]);
        	// IsOpen
        	IsOpen = strs[13].ToUpper().Equals("TRUE") ? true : false;
        	mIsInit = true;
        	// Clearing the stored row releases the string once its fields are parsed.
        	dataRow = string.Empty;
        }
    }

} 
