/*
 * Holds one row made of an Id and three float step times. Load parses all four columns at once or,
 * under DataProvider.IsDelayLoad, keeps the row and parses only Id for the private Init to finish.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
    public class Tab_PugongCut : IDataUnit
    {
		/// <summary>
		/// ID
		/// </summary>
        public int Id;
		/// <summary>
		/// 发招动作停留时长1
		/// </summary>
        public List<float> StepTimeList = new List<float> ();
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                 this.dataRow = dataRow;
                 // Id is the text before the first tab; a row without a tab makes Substring throw.
                 this.Id = int.Parse(dataRow.Substring (0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strArr= dataRow.Split('\t');

                this.Id = int.Parse (strArr[0]);
                // Columns 1 to 3 are parsed with the invariant culture, so "0.25" reads as 0.25
                // under any device locale, and StepTimeList[i] comes from column 1 + i.
                this.StepTimeList.Add( float.Parse (strArr[1], CultureInfo.InvariantCulture));
                this.StepTimeList.Add( float.Parse (strArr[2], CultureInfo.InvariantCulture));
                this.StepTimeList.Add( float.Parse (strArr[3], CultureInfo.InvariantCulture));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.Id;
        }

        private void Init()
        {
            // Reads the row stored by a delayed Load; on an empty dataRow, index 1 throws.
            string[] strArr = dataRow.Split('\t');

            this.StepTimeList.Add( float.Parse (strArr[1], CultureInfo.InvariantCulture));
            this.StepTimeList.Add( float.Parse (strArr[2], CultureInfo.InvariantCulture));
            this.StepTimeList.Add( float.Parse (strArr[3], CultureInfo.InvariantCulture));
            this.mIsInit = true;
            this.dataRow = string.Empty;
         }

        
    }
}
