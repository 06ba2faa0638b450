/*
 * Turns one tab-separated row of a table keyed by ID into an Exp value and five attribute entries
 * held as two parallel lists. Load either keeps the row and parses only the ID, under
 * DataProvider.IsDelayLoad, or parses all 12 columns. Init parses the kept row later and clears
 * it, and mIsInit marks completion.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

    public class Tab_GodWeaponLevel : IDataUnit
    {
        public int ID;
        public int Exp;
        /// <summary>
        /// AttrIDList takes the even columns 2 to 10 and AttrValueList the odd columns 3 to 11, so
        /// index i pairs columns 2 + 2i and 3 + 2i; for example "7 50 8 20" gives [7,8] and
        /// [50,20].
        /// </summary>
        public List<int> AttrIDList = new List<int>();
        public List<int> AttrValueList = new List<int>();

        // 需要延迟加载
        private string dataRow = string.Empty;
        // 数据是否初始化
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // Delay mode keeps mIsInit false and parses only the ID.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab; with no tab, Substring throws.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Fewer than 12 columns throws IndexOutOfRangeException, and an empty cell makes
                // Int32.Parse throw.
                string[] strArray = dataRow.Split(new[] { '\t' });

                ID = Int32.Parse(strArray[0]);
                Exp = Int32.Parse(strArray[1]);
                AttrIDList.Add(Int32.Parse(strArray[2]));
                AttrValueList.Add(Int32.Parse(strArray[3]));
                AttrIDList.Add(Int32.Parse(strArray[4]));
                AttrValueList.Add(Int32.Parse(strArray[5]));
                AttrIDList.Add(Int32.Parse(strArray[6]));
                AttrValueList.Add(Int32.Parse(strArray[7]));
                AttrIDList.Add(Int32.Parse(strArray[8]));
                AttrValueList.Add(Int32.Parse(strArray[9]));
                AttrIDList.Add(Int32.Parse(strArray[10]));
                AttrValueList.Add(Int32.Parse(strArray[11]));
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the ID from Load.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses columns 1 to 11 from the stored row; an empty dataRow throws at strArray[1].
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split(new[] { '\t' });

            Exp = Int32.Parse(strArray[1]);
            AttrIDList.Add(Int32.Parse(strArray[2]));
            AttrValueList.Add(Int32.Parse(strArray[3]));
            AttrIDList.Add(Int32.Parse(strArray[4]));
            AttrValueList.Add(Int32.Parse(strArray[5]));
            AttrIDList.Add(Int32.Parse(strArray[6]));
            AttrValueList.Add(Int32.Parse(strArray[7]));
            AttrIDList.Add(Int32.Parse(strArray[8]));
            AttrValueList.Add(Int32.Parse(strArray[9]));
            AttrIDList.Add(Int32.Parse(strArray[10]));
            AttrValueList.Add(Int32.Parse(strArray[11]));
            mIsInit = true;
            dataRow = string.Empty;
        }

    }
}
