/*
 * Turns one 19-column tab-separated row into a group Id, a slot count, five slot type/unlock level
 * pairs, two VIP unlock values and five further unlock levels. Load parses every column, or under
 * DataProvider.IsDelayLoad it reads only the Id and keeps the row for the private Init, which
 * parses columns 1–18 and then clears it. After a parse, the two slot lists hold five entries each
 * regardless of SlotNum. SlotNum is stored but not used to size them.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark 
{ 
    /// <summary>
    /// List fields start empty and are only appended to, so each instance takes a single row.
    /// </summary>
    public class Tab_DiamondSet : IDataUnit
    {
        /// <summary>
        /// 组ID
        /// </summary>
        public Int32 Id;
        /// <summary>
        /// 栏位数量
        /// </summary>
        public Int32 SlotNum;
        /// <summary>
        /// 所有栏位类型
        /// </summary>
        public List<Int32> SlotTypeList = new List<Int32>();
        /// <summary>
        /// 对应栏位解锁神炉等级
        /// </summary>
        public List<Int32> UnlockGodWordLevelList = new List<Int32>();
        /// <summary>
        /// VIP6解锁战神位
        /// </summary>
        public Int32 UnlockGodVIPLevel;
        /// <summary>
        /// VIP7解锁战神位神炉等级
        /// </summary>
        public Int32 UnlockGodVIP7Level;
        /// <summary>
        /// 神装栏位对应解锁等级
        /// </summary>
        public List<Int32> ShenZhuangUnLockLevelList = new List<Int32>();
       /// <summary>
        /// 解析每一条数据
        /// </summary>
        /// <param name="dataRow">数据条</param>
        public void Load(String dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only column 0 is read in delay mode, and a row without a tab makes Substring
                // throw.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // The slot pairs do not sit in one block. Columns 2–9 hold the first four type/level
            // pairs, column 10 is UnlockGodVIPLevel, columns 11 and 12 hold the fifth pair, column
            // 13 is UnlockGodVIP7Level, and columns 14–18 fill ShenZhuangUnLockLevelList. So
            // SlotTypeList[4] comes from column 11, not column 10, and UnlockGodWordLevelList[i]
            // pairs with SlotTypeList[i].
            string[] strs = dataRow.Split('\t');
            // Id
            Id = Int32.Parse(strs[0]);
            // SlotNum
            SlotNum = Int32.Parse(strs[1]);
            // SlotTypeList
            SlotTypeList.Add(Int32.Parse(strs[2]));
            // UnlockGodWordLevelList
            UnlockGodWordLevelList.Add(Int32.Parse(strs[3]));
            // SlotTypeList
            SlotTypeList.Add(Int32.Parse(strs[4]));
            // UnlockGodWordLevelList
            UnlockGodWordLevelList.Add(Int32.Parse(strs[5]));
            // SlotTypeList
            SlotTypeList.Add(Int32.Parse(strs[6]));
            // UnlockGodWordLevelList
            UnlockGodWordLevelList.Add(Int32.Parse(strs[7]));
            // SlotTypeList
            SlotTypeList.Add(Int32.Parse(strs[8]));
            // UnlockGodWordLevelList
            UnlockGodWordLevelList.Add(Int32.Parse(strs[9]));
            // UnlockGodVIPLevel
            UnlockGodVIPLevel = Int32.Parse(strs[10]);
            // SlotTypeList
            SlotTypeList.Add(Int32.Parse(strs[11]));
            // UnlockGodWordLevelList
            UnlockGodWordLevelList.Add(Int32.Parse(strs[12]));
            // UnlockGodVIP7Level
            UnlockGodVIP7Level = Int32.Parse(strs[13]);
            // ShenZhuangUnLockLevelList
            ShenZhuangUnLockLevelList.Add(Int32.Parse(strs[14]));
            // ShenZhuangUnLockLevelList
            ShenZhuangUnLockLevelList.Add(Int32.Parse(strs[15]));
            // ShenZhuangUnLockLevelList
            ShenZhuangUnLockLevelList.Add(Int32.Parse(strs[16]));
            // ShenZhuangUnLockLevelList
            ShenZhuangUnLockLevelList.Add(Int32.Parse(strs[17]));
            // ShenZhuangUnLockLevelList
            ShenZhuangUnLockLevelList.Add(Int32.Parse(strs[18]));
            // This is set only on the full-parse path, because the delayed branch returned earlier
            // with mIsInit still false.
            mIsInit = true;
        }
        public int GetId()
        {
            return Id;
        }

        private string dataRow = String.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Repeats Load's full layout for columns 1–18, including the gap at column 10, and leaves
        /// Id from Load.
        /// </summary>
        private void Init()
        {
        	string[] strs = dataRow.Split('\t');
        	// SlotNum
        	SlotNum = Int32.Parse(strs[1]);
        	// SlotTypeList
        	SlotTypeList.Add(Int32.Parse(strs[2]));
        	// UnlockGodWordLevelList
        	UnlockGodWordLevelList.Add(Int32.Parse(strs[3]));
        	// SlotTypeList
        	SlotTypeList.Add(Int32.Parse(strs[4]));
        	// UnlockGodWordLevelList
        	UnlockGodWordLevelList.Add(Int32.Parse(strs[5]));
        	// SlotTypeList
        	SlotTypeList.Add(Int32.Parse(strs[6]));
        	// UnlockGodWordLevelList
        	UnlockGodWordLevelList.Add(Int32.Parse(strs[7]));
        	// SlotTypeList
        	SlotTypeList.Add(Int32.Parse(strs[8]));
        	// UnlockGodWordLevelList
        	UnlockGodWordLevelList.Add(Int32.Parse(strs[9]));
        	// UnlockGodVIPLevel
        	UnlockGodVIPLevel = Int32.Parse(strs[10]);
        	// SlotTypeList
        	SlotTypeList.Add(Int32.Parse(strs[11]));
        	// UnlockGodWordLevelList
        	UnlockGodWordLevelList.Add(Int32.Parse(strs[12]));
        	// UnlockGodVIP7Level
        	UnlockGodVIP7Level = Int32.Parse(strs[13]);
        	// ShenZhuangUnLockLevelList
        	ShenZhuangUnLockLevelList.Add(Int32.Parse(strs[14]));
        	// ShenZhuangUnLockLevelList
        	ShenZhuangUnLockLevelList.Add(Int32.Parse(strs[15]));
        	// ShenZhuangUnLockLevelList
        	ShenZhuangUnLockLevelList.Add(Int32.Parse(strs[16]));
        	// ShenZhuangUnLockLevelList
        	ShenZhuangUnLockLevelList.Add(Int32.Parse(strs[17]));
        	// ShenZhuangUnLockLevelList
        	ShenZhuangUnLockLevelList.Add(Int32.Parse(strs[18]));
        	mIsInit = true;
        	// Releases the stored row once all 18 remaining columns are parsed.
        	dataRow = string.Empty;
        }
    }

} 
