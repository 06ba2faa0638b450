/*
 * Reads a three-column tab-separated row into Tab_EquipSlotAttr, parsing everything in Load unless
 * DataProvider.IsDelayLoad defers columns 1 and 2 to the private Init. Init also sets mIsInit and
 * clears the stored row. The provider class only inherits DataInstance<Tab_EquipSlotAttr>.
 */
using UnityEngine;

namespace Shark
{
    #region Data
    public class Tab_EquipSlotAttr:IDataUnit
    {
        public int ID;
        public int Rate;
        public int Quality;

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if( DataProvider.IsDelayLoad  )
            {
                this.dataRow = dataRow;
                // This table's key field is ID, which GetId returns. Here it comes from the text
                // before the first tab.
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strArr = dataRow.Split('\t');
                {
                    this.ID = int.Parse(strArr[0]);
                }
                {
                    this.Rate = int.Parse(strArr[1]);
                }
                {
                    this.Quality = int.Parse(strArr[2]);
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
            // Column 0 is skipped because ID was already set in Load.
            string[] strArr = dataRow.Split('\t');
            {
                this.Rate = int.Parse(strArr[1]);
            }
            {
                this.Quality = int.Parse(strArr[2]);
            }
            
            
            
            mIsInit = true;
            
            dataRow = string.Empty;
        }
        
    };
    #endregion

    #region Provider
    public class Tab_EquipSlotAttrProvider : DataInstance<Tab_EquipSlotAttr>
    {

    }
    #endregion

}
