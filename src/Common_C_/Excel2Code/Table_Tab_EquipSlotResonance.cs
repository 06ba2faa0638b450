/*
 * Parses a tab-separated row into Tab_EquipSlotResonance: ID, MinLevel and three attribute
 * id/value pairs. Load either parses all eight columns or, when DataProvider.IsDelayLoad is set,
 * keeps the row and reads only ID. In that case the private Init parses columns 1 to 7, sets
 * mIsInit and clears the row. Tab_EquipSlotResonanceProvider adds nothing to
 * DataInstance<Tab_EquipSlotResonance>.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Shark
{
    #region Data
    public class Tab_EquipSlotResonance:IDataUnit
    {
        public int ID;
        public int MinLevel;
        /// <summary>
        /// Entries line up by index with AttrValueList: columns 2/3, 4/5 and 6/7 become pairs 0, 1
        /// and 2.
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
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // A row needs at least eight tab-separated cells, all integers. Otherwise this
                // branch throws partway through, with some fields already set.
                string[] strArr = dataRow.Split('\t');
                {
                    this.ID = int.Parse(strArr[0]);
                }
                {
                    this.MinLevel = int.Parse(strArr[1]);
                }
                {
                    this.AttrIDList.Add(int.Parse(strArr[2]));
                }
                {
                    this.AttrValueList.Add(int.Parse(strArr[3]));
                }
                {
                    this.AttrIDList.Add(int.Parse(strArr[4]));
                }
                {
                    this.AttrValueList.Add(int.Parse(strArr[5]));
                }
                {
                    this.AttrIDList.Add(int.Parse(strArr[6]));
                }
                {
                    this.AttrValueList.Add(int.Parse(strArr[7]));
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
            // Lists are appended to, so the pair count stays at three only if Init runs once after
            // a delay-load Load.
            string[] strArr = dataRow.Split('\t');
            {
                this.MinLevel = int.Parse(strArr[1]);
            }
            {
                this.AttrIDList.Add(int.Parse(strArr[2]));
            }
            {
                this.AttrValueList.Add(int.Parse(strArr[3]));
            }
            {
                this.AttrIDList.Add(int.Parse(strArr[4]));
            }
            {
                this.AttrValueList.Add(int.Parse(strArr[5]));
            }
            {
                this.AttrIDList.Add(int.Parse(strArr[6]));
            }
            {
                this.AttrValueList.Add(int.Parse(strArr[7]));
            }
            
            
            
            mIsInit = true;
            
            dataRow = string.Empty;
        }
        
    };
    #endregion

    #region Provider
    public class Tab_EquipSlotResonanceProvider : DataInstance<Tab_EquipSlotResonance>
    {

    }
    #endregion

}
