/*
 * Parses a 21-column tab-separated row into Tab_EquipSource: Id, Low, High, six entries of
 * QualityPercentList and six low/high pairs in QualityLowList and QualityHighList. When
 * DataProvider.IsDelayLoad is set, Load stores the row and reads only Id. The private Init later
 * parses columns 1 to 20, sets mIsInit and clears the row. Otherwise Load parses every column at
 * once. Tab_EquipSourceProvider inherits DataInstance<Tab_EquipSource> with no members of its own.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Shark
{
    #region Data
    public class Tab_EquipSource:IDataUnit
    {
        public int Id;
        public int Low;
        public int High;
        /// <summary>
        /// Filled from six consecutive columns, 3 to 8, in order, so entry i comes from column 3 +
        /// i.
        /// </summary>
        public List<int> QualityPercentList = new List<int>();
        /// <summary>
        /// QualityLowList and QualityHighList are filled in step from alternating columns. Entry i
        /// of the low list is column 9 + 2i and entry i of the high list is column 10 + 2i, giving
        /// six entries each.
        /// </summary>
        public List<int> QualityLowList = new List<int>();
        public List<int> QualityHighList = new List<int>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if( DataProvider.IsDelayLoad  )
            {
                this.dataRow = dataRow;
                // Only Id is available after this branch. Low and High stay 0 and the three lists
                // stay empty until Init.
                this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row must have at least 21 cells. Index 20 is read last, so a short row
                // throws after earlier fields and list entries are already set.
                string[] strArr = dataRow.Split('\t');
                {
                    this.Id = int.Parse(strArr[0]);
                }
                {
                    this.Low = int.Parse(strArr[1]);
                }
                {
                    this.High = int.Parse(strArr[2]);
                }
                {
                    // Example: cells 3..8 = 50, 25, 15, 6, 3, 1 give QualityPercentList [50, 25,
                    // 15, 6, 3, 1], stored exactly as read.
                    this.QualityPercentList.Add(int.Parse(strArr[3]));
                }
                {
                    this.QualityPercentList.Add(int.Parse(strArr[4]));
                }
                {
                    this.QualityPercentList.Add(int.Parse(strArr[5]));
                }
                {
                    this.QualityPercentList.Add(int.Parse(strArr[6]));
                }
                {
                    this.QualityPercentList.Add(int.Parse(strArr[7]));
                }
                {
                    this.QualityPercentList.Add(int.Parse(strArr[8]));
                }
                {
                    // From here the cells alternate low, high: cells 9..12 = 1, 10, 11, 20 make
                    // QualityLowList start [1, 11] and QualityHighList start [10, 20].
                    this.QualityLowList.Add(int.Parse(strArr[9]));
                }
                {
                    this.QualityHighList.Add(int.Parse(strArr[10]));
                }
                {
                    this.QualityLowList.Add(int.Parse(strArr[11]));
                }
                {
                    this.QualityHighList.Add(int.Parse(strArr[12]));
                }
                {
                    this.QualityLowList.Add(int.Parse(strArr[13]));
                }
                {
                    this.QualityHighList.Add(int.Parse(strArr[14]));
                }
                {
                    this.QualityLowList.Add(int.Parse(strArr[15]));
                }
                {
                    this.QualityHighList.Add(int.Parse(strArr[16]));
                }
                {
                    this.QualityLowList.Add(int.Parse(strArr[17]));
                }
                {
                    this.QualityHighList.Add(int.Parse(strArr[18]));
                }
                {
                    this.QualityLowList.Add(int.Parse(strArr[19]));
                }
                {
                    this.QualityHighList.Add(int.Parse(strArr[20]));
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
            // Init appends to the three lists, so each holds six entries only if Init runs once on
            // a record loaded through the delay path.
            string[] strArr = dataRow.Split('\t');
            {
                this.Low = int.Parse(strArr[1]);
            }
            {
                this.High = int.Parse(strArr[2]);
            }
            {
                this.QualityPercentList.Add(int.Parse(strArr[3]));
            }
            {
                this.QualityPercentList.Add(int.Parse(strArr[4]));
            }
            {
                this.QualityPercentList.Add(int.Parse(strArr[5]));
            }
            {
                this.QualityPercentList.Add(int.Parse(strArr[6]));
            }
            {
                this.QualityPercentList.Add(int.Parse(strArr[7]));
            }
            {
                this.QualityPercentList.Add(int.Parse(strArr[8]));
            }
            {
                this.QualityLowList.Add(int.Parse(strArr[9]));
            }
            {
                this.QualityHighList.Add(int.Parse(strArr[10]));
            }
            {
                this.QualityLowList.Add(int.Parse(strArr[11]));
            }
            {
                this.QualityHighList.Add(int.Parse(strArr[12]));
            }
            {
                this.QualityLowList.Add(int.Parse(strArr[13]));
            }
            {
                this.QualityHighList.Add(int.Parse(strArr[14]));
            }
            {
                this.QualityLowList.Add(int.Parse(strArr[15]));
            }
            {
                this.QualityHighList.Add(int.Parse(strArr[16]));
            }
            {
                this.QualityLowList.Add(int.Parse(strArr[17]));
            }
            {
                this.QualityHighList.Add(int.Parse(strArr[18]));
            }
            {
                this.QualityLowList.Add(int.Parse(strArr[19]));
            }
            {
                this.QualityHighList.Add(int.Parse(strArr[20]));
            }
            
            
            
            mIsInit = true;
            
            // With the row cleared, a repeat call to Init would throw at strArr[1], because an
            // empty string splits into a single element.
            dataRow = string.Empty;
        }
        
    };
    #endregion

    #region Provider
    public class Tab_EquipSourceProvider : DataInstance<Tab_EquipSource>
    {

    }
    #endregion

}
