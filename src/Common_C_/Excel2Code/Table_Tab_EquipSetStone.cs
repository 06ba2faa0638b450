/*
 * Parses one tab-separated row into a Tab_EquipSetStone record of five scalar integers, two paired
 * level-up item lists and two paired attribute lists. With DataProvider.IsDelayLoad set, Load
 * stores the row and parses only the leading Id. The private Init then splits the stored row,
 * fills the rest, sets mIsInit and clears the text. Otherwise Load parses all fourteen columns at
 * once. Tab_EquipSetStoneProvider declares nothing beyond its base
 * DataInstance<Tab_EquipSetStone>.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Shark
{
    #region Data
    public class Tab_EquipSetStone:IDataUnit
    {
        public int Id;
        public int StoneType;
        public int EquipType;
        public int Level;
        public int StoneName;
        /// <summary>
        /// LevelUpItemIdList and LevelUpItemCountList are filled in step, so entry i of one goes
        /// with entry i of the other. Each parse adds two entries to each list.
        /// </summary>
        public List<int> LevelUpItemIdList = new List<int>();
        public List<int> LevelUpItemCountList = new List<int>();
        public int AttrAdd;
        /// <summary>
        /// Attributes pair the same way: AttrIDList[i] goes with AttrValueList[i]. The lists start
        /// empty, never null, and stay empty in delay-load mode until Init runs.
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
                // Only the text before the first tab is parsed here. A row without a tab makes
                // Substring throw, because IndexOf returns -1.
                this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strArr = dataRow.Split('\t');
                {
                    this.Id = int.Parse(strArr[0]);
                }
                {
                    this.StoneType = int.Parse(strArr[1]);
                }
                {
                    this.EquipType = int.Parse(strArr[2]);
                }
                {
                    this.Level = int.Parse(strArr[3]);
                }
                {
                    this.StoneName = int.Parse(strArr[4]);
                }
                {
                    // Columns 5/6 and 7/8 are alternating id/count pairs, so cells 5..8 = 301, 2,
                    // 302, 4 give ids [301, 302] and counts [2, 4].
                    this.LevelUpItemIdList.Add(int.Parse(strArr[5]));
                }
                {
                    this.LevelUpItemCountList.Add(int.Parse(strArr[6]));
                }
                {
                    this.LevelUpItemIdList.Add(int.Parse(strArr[7]));
                }
                {
                    this.LevelUpItemCountList.Add(int.Parse(strArr[8]));
                }
                {
                    this.AttrAdd = int.Parse(strArr[9]);
                }
                {
                    // Attribute pairs sit in columns 10/11 and 12/13, after AttrAdd in column 9.
                    this.AttrIDList.Add(int.Parse(strArr[10]));
                }
                {
                    this.AttrValueList.Add(int.Parse(strArr[11]));
                }
                {
                    this.AttrIDList.Add(int.Parse(strArr[12]));
                }
                {
                    this.AttrValueList.Add(int.Parse(strArr[13]));
                }
                

                mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return Id;
        }
        
        /// <summary>
        /// Init appends rather than replaces, so each list ends with two entries only if Init runs
        /// once on a record loaded through the delay path.
        /// </summary>
        private void Init()
        {
            string[] strArr = dataRow.Split('\t');
            {
                this.StoneType = int.Parse(strArr[1]);
            }
            {
                this.EquipType = int.Parse(strArr[2]);
            }
            {
                this.Level = int.Parse(strArr[3]);
            }
            {
                this.StoneName = int.Parse(strArr[4]);
            }
            {
                this.LevelUpItemIdList.Add(int.Parse(strArr[5]));
            }
            {
                this.LevelUpItemCountList.Add(int.Parse(strArr[6]));
            }
            {
                this.LevelUpItemIdList.Add(int.Parse(strArr[7]));
            }
            {
                this.LevelUpItemCountList.Add(int.Parse(strArr[8]));
            }
            {
                this.AttrAdd = int.Parse(strArr[9]);
            }
            {
                this.AttrIDList.Add(int.Parse(strArr[10]));
            }
            {
                this.AttrValueList.Add(int.Parse(strArr[11]));
            }
            {
                this.AttrIDList.Add(int.Parse(strArr[12]));
            }
            {
                this.AttrValueList.Add(int.Parse(strArr[13]));
            }
            
            
            
            mIsInit = true;
            
            // Emptying the stored row releases the text. A second Init would then fail at
            // strArr[1], since an empty string splits into one element.
            dataRow = string.Empty;
        }
        
    };
    #endregion

    #region Provider
    public class Tab_EquipSetStoneProvider : DataInstance<Tab_EquipSetStone>
    {

    }
    #endregion

}
