/*
 * Parses a puzzle row into an integer Id, a string PuzzleID and four answer strings. Parsing
 * happens either fully in Load or later through Init, which reads the stored text and then clears
 * it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_MissionPuzzle : IDataUnit
    {
        public int Id;
        public string PuzzleID;
        public List<string> RightList = new List<string>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] fieldArray = dataRow.Split(new char[] {'\t'});
            Id = int.Parse(fieldArray[0]);
            // Columns 1 to 5 are copied as raw strings without parsing, so only column 0 can make
            // the row fail. RightList receives columns 2 to 5 in order.
            PuzzleID = fieldArray[1];
            RightList.Add(fieldArray[2]);
            RightList.Add(fieldArray[3]);
            RightList.Add(fieldArray[4]);
            RightList.Add(fieldArray[5]);
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] fieldArray = dataRow.Split(new char[] { '\t' });
            PuzzleID = fieldArray[1];
            RightList.Add(fieldArray[2]);
            RightList.Add(fieldArray[3]);
            RightList.Add(fieldArray[4]);
            RightList.Add(fieldArray[5]);
            mIsInit = true;

            dataRow = string.Empty;
        }
    }
}
