/*
 * Turns one 28-column tab-separated row into an Id and five integer lists: three lists of five
 * rates, followed by six minimum/maximum value pairs. Load parses every column at once, or when
 * DataProvider.IsDelayLoad is set it stores the row and reads only the leading Id. The private
 * Init later parses columns 1–27 from the stored row, sets mIsInit and releases the string. Values
 * are stored as read, with no check of rate sums or of each minimum against its maximum.
 */
using System;
using System.Collections.Generic;
using Shark;

namespace Shark 
{ 
    /// <summary>
    /// All five lists start empty and are filled by appending, so their contents depend on exactly
    /// one parse per instance. After that parse, RandomRateList, ExtraRandomRateList and
    /// IncreaseRateList hold five entries each, and the two value lists hold six each.
    /// </summary>
    public class Tab_DestinyTemperRate : IDataUnit
    {
        /// <summary>
        /// 刀锋命锻Id
        /// </summary>
        public Int32 Id;
        /// <summary>
        /// 随机增加属性区间首概率（编号从上到下从左到右）
        /// </summary>
        public List<Int32> RandomRateList = new List<Int32>();
        /// <summary>
        /// 突破等级区间增加概率（随机属性区间需要此区间概率为0，且权重之和为10000）
        /// </summary>
        public List<Int32> ExtraRandomRateList = new List<Int32>();
        /// <summary>
        /// VIP概率增加
        /// </summary>
        public List<Int32> IncreaseRateList = new List<Int32>();
        /// <summary>
        /// 最小加值区间属性值（编号顺序对应概率随机区间）
        /// </summary>
        public List<Int32> MinAddValueList = new List<Int32>();
        /// <summary>
        /// 最大加值区间属性值（编号顺序对应概率随机区间）
        /// </summary>
        public List<Int32> MaxAddValueList = new List<Int32>();
       /// <summary>
        /// 解析每一条数据
        /// </summary>
        /// <param name="dataRow">数据条</param>
        public void Load(String dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only column 0 is parsed here, and every list stays empty until Init runs. A row
                // without a tab makes Substring throw ArgumentOutOfRangeException.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Columns 1–5 fill RandomRateList, 6–10 fill ExtraRandomRateList and 11–15 fill
            // IncreaseRateList, in order, so column 3 becomes RandomRateList[2] and column 13
            // becomes IncreaseRateList[2]. From column 16 the min and max lists alternate: columns
            // 16 and 17 give index 0 of each, and columns 26 and 27 give index 5. A row with fewer
            // than 28 columns throws IndexOutOfRangeException after the earlier lists have been
            // partly filled.
            string[] strs = dataRow.Split('\t');
            // Id
            Id = Int32.Parse(strs[0]);
            // RandomRateList
            RandomRateList.Add(Int32.Parse(strs[1]));
            // RandomRateList
            RandomRateList.Add(Int32.Parse(strs[2]));
            // RandomRateList
            RandomRateList.Add(Int32.Parse(strs[3]));
            // RandomRateList
            RandomRateList.Add(Int32.Parse(strs[4]));
            // RandomRateList
            RandomRateList.Add(Int32.Parse(strs[5]));
            // ExtraRandomRateList
            ExtraRandomRateList.Add(Int32.Parse(strs[6]));
            // ExtraRandomRateList
            ExtraRandomRateList.Add(Int32.Parse(strs[7]));
            // ExtraRandomRateList
            ExtraRandomRateList.Add(Int32.Parse(strs[8]));
            // ExtraRandomRateList
            ExtraRandomRateList.Add(Int32.Parse(strs[9]));
            // ExtraRandomRateList
            ExtraRandomRateList.Add(Int32.Parse(strs[10]));
            // IncreaseRateList
            IncreaseRateList.Add(Int32.Parse(strs[11]));
            // IncreaseRateList
            IncreaseRateList.Add(Int32.Parse(strs[12]));
            // IncreaseRateList
            IncreaseRateList.Add(Int32.Parse(strs[13]));
            // IncreaseRateList
            IncreaseRateList.Add(Int32.Parse(strs[14]));
            // IncreaseRateList
            IncreaseRateList.Add(Int32.Parse(strs[15]));
            // MinAddValueList
            MinAddValueList.Add(Int32.Parse(strs[16]));
            // MaxAddValueList
            MaxAddValueList.Add(Int32.Parse(strs[17]));
            // MinAddValueList
            MinAddValueList.Add(Int32.Parse(strs[18]));
            // MaxAddValueList
            MaxAddValueList.Add(Int32.Parse(strs[19]));
            // MinAddValueList
            MinAddValueList.Add(Int32.Parse(strs[20]));
            // MaxAddValueList
            MaxAddValueList.Add(Int32.Parse(strs[21]));
            // MinAddValueList
            MinAddValueList.Add(Int32.Parse(strs[22]));
            // MaxAddValueList
            MaxAddValueList.Add(Int32.Parse(strs[23]));
            // MinAddValueList
            MinAddValueList.Add(Int32.Parse(strs[24]));
            // MaxAddValueList
            MaxAddValueList.Add(Int32.Parse(strs[25]));
            // MinAddValueList
            MinAddValueList.Add(Int32.Parse(strs[26]));
            // MaxAddValueList
            MaxAddValueList.Add(Int32.Parse(strs[27]));
            // This line is reached only on the full-parse path, because the delayed path returns
            // earlier and leaves mIsInit false.
            mIsInit = true;
        }
        /// <summary>
        /// Returns the Id from either Load path, so it needs no Init first.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Holds the raw row between a delayed Load and Init, and is empty otherwise.
        /// </summary>
        private string dataRow = String.Empty;
        private bool mIsInit = false;
        /// <summary>
        /// Repeats the full parse for columns 1–27 from the stored row and leaves Id as Load set
        /// it. It relies on dataRow still holding the row from a delayed Load. Once dataRow is
        /// cleared, the split gives a single empty field and strs[1] throws.
        /// </summary>
        private void Init()
        {
        	string[] strs = dataRow.Split('\t');
        	// RandomRateList
        	RandomRateList.Add(Int32.Parse(strs[1]));
        	// RandomRateList
        	RandomRateList.Add(Int32.Parse(strs[2]));
        	// RandomRateList
        	RandomRateList.Add(Int32.Parse(strs[3]));
        	// RandomRateList
        	RandomRateList.Add(Int32.Parse(strs[4]));
        	// RandomRateList
        	RandomRateList.Add(Int32.Parse(strs[5]));
        	// ExtraRandomRateList
        	ExtraRandomRateList.Add(Int32.Parse(strs[6]));
        	// ExtraRandomRateList
        	ExtraRandomRateList.Add(Int32.Parse(strs[7]));
        	// ExtraRandomRateList
        	ExtraRandomRateList.Add(Int32.Parse(strs[8]));
        	// ExtraRandomRateList
        	ExtraRandomRateList.Add(Int32.Parse(strs[9]));
        	// ExtraRandomRateList
        	ExtraRandomRateList.Add(Int32.Parse(strs[10]));
        	// IncreaseRateList
        	IncreaseRateList.Add(Int32.Parse(strs[11]));
        	// IncreaseRateList
        	IncreaseRateList.Add(Int32.Parse(strs[12]));
        	// IncreaseRateList
        	IncreaseRateList.Add(Int32.Parse(strs[13]));
        	// IncreaseRateList
        	IncreaseRateList.Add(Int32.Parse(strs[14]));
        	// IncreaseRateList
        	IncreaseRateList.Add(Int32.Parse(strs[15]));
        	// MinAddValueList
        	MinAddValueList.Add(Int32.Parse(strs[16]));
        	// MaxAddValueList
        	MaxAddValueList.Add(Int32.Parse(strs[17]));
        	// MinAddValueList
        	MinAddValueList.Add(Int32.Parse(strs[18]));
        	// MaxAddValueList
        	MaxAddValueList.Add(Int32.Parse(strs[19]));
        	// MinAddValueList
        	MinAddValueList.Add(Int32.Parse(strs[20]));
        	// MaxAddValueList
        	MaxAddValueList.Add(Int32.Parse(strs[21]));
        	// MinAddValueList
        	MinAddValueList.Add(Int32.Parse(strs[22]));
        	// MaxAddValueList
        	MaxAddValueList.Add(Int32.Parse(strs[23]));
        	// MinAddValueList
        	MinAddValueList.Add(Int32.Parse(strs[24]));
        	// MaxAddValueList
        	MaxAddValueList.Add(Int32.Parse(strs[25]));
        	// MinAddValueList
        	MinAddValueList.Add(Int32.Parse(strs[26]));
        	// MaxAddValueList
        	MaxAddValueList.Add(Int32.Parse(strs[27]));
        	mIsInit = true;
        	// Clearing the stored row releases the string now that every column is held in the
        	// lists.
        	dataRow = string.Empty;
        }
    }

} 
