/*
 * Parses a six-column tab-separated row of integers into one level's stats and the experience it
 * costs. When DataProvider.IsDelayLoad is set, Load parses only Id and keeps the row, and the
 * private Init parses columns 1 to 5 later and then clears it.
 */
using System;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// Tab_ActivityShowLevel  (自动生成).
    /// </summary>
    public class Tab_ActivityShowLevel : IDataUnit
    {
        public int Id;               // 编号
        public int Level;            // 等级
        public int Exp;              // 升级消耗经验
        public int HpMax;            // 最大生命值
        public int PMAttack;         // 物理攻击力
        public int PMDefence;        // 物理防御

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab makes IndexOf return -1, and Substring then throws
                // ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // All six cells must be integers within int range, or int.Parse throws
                // FormatException or OverflowException.
                string[] array = dataRow.Split('\t');
                Id = int.Parse(array[0]);
                Level = int.Parse(array[1]);
                Exp = int.Parse(array[2]);
                HpMax = int.Parse(array[3]);
                PMAttack = int.Parse(array[4]);
                PMDefence = int.Parse(array[5]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Init relies on the row stored by the delayed Load. It keeps the Id read earlier and
            // clears dataRow once done.
            string[] array = dataRow.Split('\t');
            Level = int.Parse(array[1]);
            Exp = int.Parse(array[2]);
            HpMax = int.Parse(array[3]);
            PMAttack = int.Parse(array[4]);
            PMDefence = int.Parse(array[5]);
            mIsInit = true;
            dataRow = string.Empty;
        }

        string dataRow = string.Empty;
        /// <summary>
        /// Becomes true only after all six columns are parsed, by either branch.
        /// </summary>
        bool mIsInit = false;
    }
}
