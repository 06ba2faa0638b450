/*
 * Builds a Tab_EquipSetStoneGroupAttr from one tab-separated row: a name string, four integer
 * fields and three attribute id/value pairs. In delay-load mode Load saves the row and parses just
 * the Id. The private Init later parses columns 1 to 11, sets mIsInit and empties the saved text.
 * Otherwise Load parses all twelve columns immediately. Tab_EquipSetStoneGroupAttrProvider only
 * inherits from DataInstance<Tab_EquipSetStoneGroupAttr>.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Shark
{
    #region Data
    public class Tab_EquipSetStoneGroupAttr:IDataUnit
    {
        public int Id;
        public string Name;
        public int StoneType;
        public int EquipType;
        public int Quality;
        public int Level;
        /// <summary>
        /// AttrIDList[i] pairs with AttrValueList[i]. Each parse appends three pairs, taken from
        /// columns 6/7, 8/9 and 10/11.
        /// </summary>
        public List<int> AttrIDList = new List<int>();
        public List<int> AttrValueList = new List<int>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if( DataProvider.IsDelayLoad  )
            {
                this.dataRow = dataRow;
                // Only Id is parsed here, from the text before the first tab, so Name stays null
                // and the other fields stay 0 until Init.
                this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strArr = dataRow.Split('\t');
                {
                    this.Id = int.Parse(strArr[0]);
                }
                {
                    // Name is copied as-is with no parsing, so an empty cell yields an empty
                    // string rather than an error.
                    this.Name = strArr[1];
                }
                {
                    this.StoneType = int.Parse(strArr[2]);
                }
                {
                    this.EquipType = int.Parse(strArr[3]);
                }
                {
                    this.Quality = int.Parse(strArr[4]);
                }
                {
                    this.Level = int.Parse(strArr[5]);
                }
                {
                    // Example: cells 6..11 = 10, 50, 11, 20, 12, 5 give AttrIDList [10, 11, 12]
                    // and AttrValueList [50, 20, 5].
                    this.AttrIDList.Add(int.Parse(strArr[6]));
                }
                {
                    this.AttrValueList.Add(int.Parse(strArr[7]));
                }
                {
                    this.AttrIDList.Add(int.Parse(strArr[8]));
                }
                {
                    this.AttrValueList.Add(int.Parse(strArr[9]));
                }
                {
                    this.AttrIDList.Add(int.Parse(strArr[10]));
                }
                {
                    this.AttrValueList.Add(int.Parse(strArr[11]));
                }
                

                mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return Id;
        }
        
        private void Init()
        {
            string[] strArr = dataRow.Split('\t');
            {
                this.Name = strArr[1];
            }
            {
                this.StoneType = int.Parse(strArr[2]);
            }
            {
                this.EquipType = int.Parse(strArr[3]);
            }
            {
                this.Quality = int.Parse(strArr[4]);
            }
            {
                this.Level = int.Parse(strArr[5]);
            }
            {
                this.AttrIDList.Add(int.Parse(strArr[6]));
            }
            {
                this.AttrValueList.Add(int.Parse(strArr[7]));
            }
            {
                this.AttrIDList.Add(int.Parse(strArr[8]));
            }
            {
                this.AttrValueList.Add(int.Parse(strArr[9]));
            }
            {
                this.AttrIDList.Add(int.Parse(strArr[10]));
            }
            {
                this.AttrValueList.Add(int.Parse(strArr[11]));
            }
            
            
            
            mIsInit = true;
            
            // After clearing, the record depends only on its parsed fields. Init cannot be
            // repeated, because the empty row has no column 1.
            dataRow = string.Empty;
        }
        
    };
    #endregion

    #region Provider
    public class Tab_EquipSetStoneGroupAttrProvider : DataInstance<Tab_EquipSetStoneGroupAttr>
    {

    }
    #endregion

}
