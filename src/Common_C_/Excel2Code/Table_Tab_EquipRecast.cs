/*
 * Turns one tab-separated text row into the nine integer fields of Tab_EquipRecast, either at once
 * or in two steps. When DataProvider.IsDelayLoad is set, Load keeps the raw row and parses only
 * the leading Id. The private Init later splits the kept row, fills the other eight fields, sets
 * mIsInit and drops the text. Otherwise Load parses every column itself. Tab_EquipRecastProvider
 * adds no members of its own to DataInstance<Tab_EquipRecast>.
 */
using UnityEngine;

namespace Shark
{
    #region Data
    public class Tab_EquipRecast:IDataUnit
    {
        public int Id;
        public int MustItemId;
        public int MustItemNum;
        public int LowItemId;
        public int LowItemNum;
        public int HighItemId;
        public int HighItemNum;
        public int GoldId;
        public int GoldNum;

        /// <summary>
        /// Raw row, kept only in delay-load mode until Init parses it and resets it to empty.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            // Delay-load path: fields other than Id keep their default 0 and mIsInit stays false
            // until Init runs.
            if( DataProvider.IsDelayLoad  )
            {
                this.dataRow = dataRow;
                // Id is the text before the first tab, so row "12\t501\t3..." gives Id 12. A row
                // with no tab makes IndexOf return -1, and then Substring throws.
                this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Columns map by position, 0 to 8. A row with fewer than nine cells throws
                // IndexOutOfRangeException, extra cells are ignored, and a non-integer cell makes
                // int.Parse throw.
                string[] strArr = dataRow.Split('\t');
                {
                    this.Id = int.Parse(strArr[0]);
                }
                {
                    this.MustItemId = int.Parse(strArr[1]);
                }
                {
                    this.MustItemNum = int.Parse(strArr[2]);
                }
                {
                    this.LowItemId = int.Parse(strArr[3]);
                }
                {
                    this.LowItemNum = int.Parse(strArr[4]);
                }
                {
                    this.HighItemId = int.Parse(strArr[5]);
                }
                {
                    this.HighItemNum = int.Parse(strArr[6]);
                }
                {
                    this.GoldId = int.Parse(strArr[7]);
                }
                {
                    this.GoldNum = int.Parse(strArr[8]);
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
                    this.MustItemId = int.Parse(strArr[1]);
                }
                {
                    this.MustItemNum = int.Parse(strArr[2]);
                }
                {
                    this.LowItemId = int.Parse(strArr[3]);
                }
                {
                    this.LowItemNum = int.Parse(strArr[4]);
                }
                {
                    this.HighItemId = int.Parse(strArr[5]);
                }
                {
                    this.HighItemNum = int.Parse(strArr[6]);
                }
                {
                    this.GoldId = int.Parse(strArr[7]);
                }
                {
                    this.GoldNum = int.Parse(strArr[8]);
                }
                
            
            
            mIsInit = true;
            
            // Because the row is cleared here, a second call to Init would split an empty string
            // into one element and fail at strArr[1].
            dataRow = string.Empty;
        }
        
    };
    #endregion

    #region Provider
    public class Tab_EquipRecastProvider : DataInstance<Tab_EquipRecast>
    {

    }
    #endregion

}
