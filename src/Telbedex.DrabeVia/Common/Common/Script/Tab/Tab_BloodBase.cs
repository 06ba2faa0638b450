/*
 * Turns a five-column tab-separated row into an entry with experience, attack, defence and HP
 * values keyed by ID. Parsing happens either all at once in Load, or split between a delayed Load
 * that keeps the row and Init, which parses columns 1 to 4 and clears it.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class Tab_BloodBase : IDataUnit
    {
        public int ID;
        public int Exp;
        public int Attack;
        public int Defence;
        public int HP;

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // All five columns must be integers in int range, or int.Parse throws.
                string[] tokens = dataRow.Split('\t');

                ID = int.Parse(tokens[0]);
                Exp = int.Parse(tokens[1]);
                Attack = int.Parse(tokens[2]);
                Defence = int.Parse(tokens[3]);
                HP = int.Parse(tokens[4]);
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
            string[] tokens = dataRow.Split('\t');

            Exp = int.Parse(tokens[1]);
            Attack = int.Parse(tokens[2]);
            Defence = int.Parse(tokens[3]);
            HP = int.Parse(tokens[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_BloodBaseProvider : DataInstance<Tab_BloodBase>
    {
    }

}
