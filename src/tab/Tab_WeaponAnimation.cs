/*
 * Parses a tab-separated row into an animation id, a count and four name/time pairs. With
 * DataProvider.IsDelayLoad set, Load keeps only AnimID and the raw row, and Init later fills the
 * count and the two lists and clears the row. Otherwise Load fills everything at once. Either way,
 * each list receives exactly four entries per parse.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

    /// <summary>
    /// WeaponAnimation表的数据类，数据表字段如下：
    /// 编号	动画条数	动画1	时间1	动画2	时间2	动画3	时间3	动画4	时间4
    /// </summary>
    public class Tab_WeaponAnimation : IDataUnit
    {
        public int AnimID;
        /// <summary>
        /// Read from column 1 but not used to limit parsing: all four pairs are always read, so
        /// every row needs all ten columns even if fewer animations are meant.
        /// </summary>
        public int AnimCount;
        /// <summary>
        /// AnimNameList and AnimTimeList are parallel. Entry k of AnimNameList comes from column 2
        /// + 2k and entry k of AnimTimeList from column 3 + 2k; for example, entry 3 uses columns 8
        /// and 9.
        /// </summary>
        public List<string> AnimNameList = new List<string>();	
        public List<int> AnimTimeList = new List<int>();	
        string dataRow = string.Empty;
        private bool mIsInit = false; 

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                AnimID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strings = dataRow.Split('\t');
                AnimID = Int32.Parse(strings[0]);
                AnimCount = Int32.Parse(strings[1]);
                // The lists are appended to, not cleared, so parsing another row into the same
                // object adds four more entries to each.
                AnimNameList.Add(strings[2]);	
                // Each time cell must be an integer. An empty cell throws FormatException partway
                // through, leaving the lists unequal in length.
                AnimTimeList.Add(Int32.Parse(strings[3]));	
                AnimNameList.Add(strings[4]);	
                AnimTimeList.Add(Int32.Parse(strings[5]));	
                AnimNameList.Add(strings[6]);	
                AnimTimeList.Add(Int32.Parse(strings[7]));	
                AnimNameList.Add(strings[8]);	
                AnimTimeList.Add(Int32.Parse(strings[9]));	
                mIsInit = true;
            }
        }

        public int GetId()
        {
           return this.AnimID;
        }

        /// <summary>
        /// 初始化数据表成员（当数据表的成员需要在使用的时候才初始化，比如存储的是字符串，需要在使用的时再Split）
        /// 目的是为了节省初始化用的时间（首次Load用的时间最短）
        /// 在DBProvider的Load函数内会首次调用此函数
        /// 在DBProvider的GetData函数内会判断，如果此表的mIsInit==false则会调用Init函数，之后会将mIsInit设为true,保证此表只被初始化一次。
        /// 特别注意:考虑到内存泄漏的原因，所有的初始化完成后都需要把传入的字符串格式设置为string.Empty;
        /// </summary>
        private void Init()
        {
            // Uses the indexes of the eager path after skipping column 0. If dataRow is empty,
            // strings[1] throws IndexOutOfRangeException.
            string[] strings = dataRow.Split('\t');
    		AnimCount = Int32.Parse(strings[1]);
    		AnimNameList.Add(strings[2]);	
    		AnimTimeList.Add(Int32.Parse(strings[3]));	
    		AnimNameList.Add(strings[4]);	
    		AnimTimeList.Add(Int32.Parse(strings[5]));	
    		AnimNameList.Add(strings[6]);	
    		AnimTimeList.Add(Int32.Parse(strings[7]));	
    		AnimNameList.Add(strings[8]);	
    		AnimTimeList.Add(Int32.Parse(strings[9]));	
            mIsInit = true;
            dataRow = String.Empty;
        }
                
    }

    /// <summary>
    /// Tab_WeaponAnimation表的数据对象集合
    /// </summary>
    public class Tab_WeaponAnimationProvider : DataInstance<Tab_WeaponAnimation>
    {
    }

}
