/*
 * Turns a fourteen-column tab-separated row into Tab_EquipSlotStrengthen: six integer settings,
 * three attribute id/value pairs and a final ShenZhuangNeedLevel. With DataProvider.IsDelayLoad
 * set, Load keeps the row and parses only ID. The private Init later parses columns 1 to 13, sets
 * mIsInit and empties the row. Without delay, Load does all of it. Tab_EquipSlotStrengthenProvider
 * is an empty subclass of DataInstance<Tab_EquipSlotStrengthen>.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Shark
{
    #region Data
    public class Tab_EquipSlotStrengthen:IDataUnit
    {
        public int ID;
        public int MoneyType;
        public int MoneyNum;
        public int ExpByTime;
        public int ExpNeed;
        public int LowEquipNeedLevel;
        public int HighEquipNeedLevel;
        /// <summary>
        /// AttrIDList[i] pairs with AttrValueList[i]. Each parse appends three pairs, taken from
        /// columns 7/8, 9/10 and 11/12.
        /// </summary>
        public List<int> AttrIDList = new List<int>();
        public List<int> AttrValueList = new List<int>();
        public int ShenZhuangNeedLevel;

        /// <summary>
        /// Holds the raw row only between a delay-load Load and Init. It is empty at every other
        /// point.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if( DataProvider.IsDelayLoad  )
            {
                this.dataRow = dataRow;
                // The text before the first tab becomes ID, so a row like "40\t2\t..." gives ID
                // 40. A row without a tab throws.
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Cells 7 to 12 alternate id and value, and ShenZhuangNeedLevel comes last at
                // column 13. A row with only thirteen cells therefore throws after the lists are
                // already filled.
                string[] strArr = dataRow.Split('\t');
                {
                    this.ID = int.Parse(strArr[0]);
                }
                {
                    this.MoneyType = int.Parse(strArr[1]);
                }
                {
                    this.MoneyNum = int.Parse(strArr[2]);
                }
                {
                    this.ExpByTime = int.Parse(strArr[3]);
                }
                {
                    this.ExpNeed = int.Parse(strArr[4]);
                }
                {
                    this.LowEquipNeedLevel = int.Parse(strArr[5]);
                }
                {
                    this.HighEquipNeedLevel = int.Parse(strArr[6]);
                }
                {
                    this.AttrIDList.Add(int.Parse(strArr[7]));
                }
                {
                    this.AttrValueList.Add(int.Parse(strArr[8]));
                }
                {
                    this.AttrIDList.Add(int.Parse(strArr[9]));
                }
                {
                    this.AttrValueList.Add(int.Parse(strArr[10]));
                }
                {
                    this.AttrIDList.Add(int.Parse(strArr[11]));
                }
                {
                    this.AttrValueList.Add(int.Parse(strArr[12]));
                }
                {
                    // Example: cells 7..13 = 1, 100, 2, 50, 3, 10, 60 give AttrIDList [1, 2, 3],
                    // AttrValueList [100, 50, 10] and ShenZhuangNeedLevel 60.
                    this.ShenZhuangNeedLevel = int.Parse(strArr[13]);
                }
                

                mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID;
        }
        
        private void Init()
        {
            string[] strArr = dataRow.Split('\t');
            {
                this.MoneyType = int.Parse(strArr[1]);
            }
            {
                this.MoneyNum = int.Parse(strArr[2]);
            }
            {
                this.ExpByTime = int.Parse(strArr[3]);
            }
            {
                this.ExpNeed = int.Parse(strArr[4]);
            }
            {
                this.LowEquipNeedLevel = int.Parse(strArr[5]);
            }
            {
                this.HighEquipNeedLevel = int.Parse(strArr[6]);
            }
            {
                this.AttrIDList.Add(int.Parse(strArr[7]));
            }
            {
                this.AttrValueList.Add(int.Parse(strArr[8]));
            }
            {
                this.AttrIDList.Add(int.Parse(strArr[9]));
            }
            {
                this.AttrValueList.Add(int.Parse(strArr[10]));
            }
            {
                this.AttrIDList.Add(int.Parse(strArr[11]));
            }
            {
                this.AttrValueList.Add(int.Parse(strArr[12]));
            }
            {
                this.ShenZhuangNeedLevel = int.Parse(strArr[13]);
            }
            
            
            
            mIsInit = true;
            
            // The stored text is released once parsed. Init relies on it, so Init can succeed only
            // once per stored row.
            dataRow = string.Empty;
        }
        
    };
    #endregion

    #region Provider
    public class Tab_EquipSlotStrengthenProvider : DataInstance<Tab_EquipSlotStrengthen>
    {

    }
    #endregion

}
