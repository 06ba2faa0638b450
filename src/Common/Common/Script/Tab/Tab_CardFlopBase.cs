/*
 * Reads a four-column tab-separated row into a card-flop entry with activation limit, drop box and
 * sprite name. It does this either all at once in Load or, under delayed loading, the ID first and
 * the rest later in Init.
 */
using System;
using UnityEngine;

namespace Shark
{
    public class Tab_CardFlopBase : IDataUnit
    {
        public int Id;
        public int ActiveLimit;
        public int DropBox;
        public string CardSpriteName;

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key field here is Id rather than ID, and GetId returns it.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] tokens = dataRow.Split('\t');

                Id = int.Parse(tokens[0]);
                ActiveLimit = int.Parse(tokens[1]);
                DropBox = int.Parse(tokens[2]);
                CardSpriteName = tokens[3];
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return Id;
        }
        private void Init()
        {
            string[] tokens = dataRow.Split('\t');

            ActiveLimit = int.Parse(tokens[1]);
            DropBox = int.Parse(tokens[2]);
            CardSpriteName = tokens[3];
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_CardFlopBaseProvider : DataInstance<Tab_CardFlopBase>
    {
    }

}
