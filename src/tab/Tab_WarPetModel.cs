/*
 * Parses a seven-column tab-separated row of integers into an id and six integer fields. Load
 * converts every column immediately, unless DataProvider.IsDelayLoad is set. In that case only ID
 * is converted, and the row is kept in dataRow until Init converts the other six columns and
 * clears the row.
 */
using System;

namespace Shark
{
    /// <summary>
    /// WarPetModel表的数据类，数据表字段如下：
    /// 			ID	ModelId	AttrAckAction	leisureTime	BornEffctID	DisappearEffctID	UIModelTabId
    /// </summary>
    public class Tab_WarPetModel : IDataUnit
    {
        /// <summary>
        /// The key field here is spelled ID and is the only one set after a delay-mode Load; the
        /// other six read 0 until Init.
        /// </summary>
        public int ID;
        public int ModelId;
        public int AttrAckAction;
        public int leisureTime;
        public int BornEffctID;
        public int DisappearEffctID;
        public int UIModelTabId;
        string dataRow = string.Empty;
        private bool mIsInit = false; 

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row without a tab makes IndexOf return -1, so Substring throws
                // ArgumentOutOfRangeException.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strings = dataRow.Split('\t');
                // Every column goes through Int32.Parse. An empty or fractional cell throws
                // FormatException and leaves mIsInit false.
                ID = Int32.Parse(strings[0]);
                ModelId = Int32.Parse(strings[1]);
                AttrAckAction = Int32.Parse(strings[2]);
                leisureTime = Int32.Parse(strings[3]);
                BornEffctID = Int32.Parse(strings[4]);
                DisappearEffctID = Int32.Parse(strings[5]);
                UIModelTabId = Int32.Parse(strings[6]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
           return this.ID;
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
            // Reads the same indexes as the eager path and skips column 0. After dataRow has been
            // cleared, a repeat call throws at strings[1].
            string[] strings = dataRow.Split('\t');
    		ModelId = Int32.Parse(strings[1]);
    		AttrAckAction = Int32.Parse(strings[2]);
    		leisureTime = Int32.Parse(strings[3]);
    		BornEffctID = Int32.Parse(strings[4]);
    		DisappearEffctID = Int32.Parse(strings[5]);
    		UIModelTabId = Int32.Parse(strings[6]);
            mIsInit = true;
            dataRow = String.Empty;
        }
                
    }

    /// <summary>
    /// Tab_WarPetModel表的数据对象集合
    /// </summary>
    public class Tab_WarPetModelProvider : DataInstance<Tab_WarPetModel>
    {
    }

}
