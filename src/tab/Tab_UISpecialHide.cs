/*
 * Parses a four-column tab-separated row into an id and three timing values. Load parses
 * everything at once, unless DataProvider.IsDelayLoad is set; then only Id is read and the row
 * waits in dataRow until Init parses the rest and clears it.
 */
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// UISpecialHide表的数据类，数据表字段如下：
    /// 	编号	隐藏时间	开始出现时间	出现时间
    /// </summary>
    public class Tab_UISpecialHide : IDataUnit
    {
        public int Id;
        public int HideTime;
        /// <summary>
        /// The only fractional column, parsed with the invariant culture. Columns 1 and 3 go
        /// through Int32.Parse, which rejects a value such as "1.5" with FormatException.
        /// </summary>
        public float ShowStartTime;
        public int ShowTime;
        string dataRow = string.Empty;
        private bool mIsInit = false; 

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab throws ArgumentOutOfRangeException here, because IndexOf
                // returns -1.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strings = dataRow.Split('\t');
                Id = Int32.Parse(strings[0]);
                HideTime = Int32.Parse(strings[1]);
                ShowStartTime = Single.Parse(strings[2], CultureInfo.InvariantCulture);
                ShowTime = Int32.Parse(strings[3]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
           return this.Id;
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
            string[] strings = dataRow.Split('\t');
    		HideTime = Int32.Parse(strings[1]);
    		ShowStartTime = Single.Parse(strings[2], CultureInfo.InvariantCulture);
    		// Init reads the same indexes as the eager path, skipping column 0. After dataRow is
    		// cleared, a repeat call throws at strings[1].
    		ShowTime = Int32.Parse(strings[3]);
            mIsInit = true;
            dataRow = String.Empty;
        }
                
    }

    /// <summary>
    /// Tab_UISpecialHide表的数据对象集合
    /// </summary>
    public class Tab_UISpecialHideProvider : DataInstance<Tab_UISpecialHide>
    {
    }

}
