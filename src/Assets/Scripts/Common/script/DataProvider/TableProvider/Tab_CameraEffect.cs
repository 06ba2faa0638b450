/*
 * Turns one tab-separated table row into a camera effect record holding an integer key, an integer
 * type and eight float parameters. Load either parses every column at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and parses only the key so that GetId returns
 * the right value early. Init then parses columns 1 to 9 from the kept row and releases it. A row
 * needs at least ten columns, or parsing throws IndexOutOfRangeException.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_CameraEffect : IDataUnit
    {
        /// <summary>
        /// Filled in column order from columns 2 through 9, so ParamList[0] is column 2 and
        /// ParamList[7] is column 9. Entries are appended and never cleared, so each instance takes
        /// exactly one row.
        /// </summary>
        public List<float> ParamList = new List<float>();
        /// <summary>
        /// Holds the raw row only between a delayed Load and Init; Init empties it once the row is
        /// parsed.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Set to true once every column has been parsed, either by an immediate Load or by Init; a
        /// delayed Load leaves it false.
        /// </summary>
        private bool mIsInit = false;

        public int Id;
        public int Type;

        #region IDataUnit Members

        public void Load(string dataRow)
        {
            // Delayed branch: only the text before the first tab is parsed, e.g. "12\t3\t..."
            // gives IndexOf 2 and Id 12. A row with no tab makes IndexOf return -1, and Substring
            // then throws.
            if (DataProvider.IsDelayLoad)
            {
                // The parameter shadows the field, so this. is required; without it the row would
                // not be kept for Init.
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            // Split keeps empty fields, so "3\t\t1.5" yields three entries and an empty numeric
            // column makes Parse throw FormatException.
            string[] ss = dataRow.Split('\t');

            //id
            Id = int.Parse(ss[0]);

            //Type
            Type = int.Parse(ss[1]);

            //ParamList
            ParamList.Add(float.Parse(ss[2], CultureInfo.InvariantCulture));

            //ParamList
            ParamList.Add(float.Parse(ss[3], CultureInfo.InvariantCulture));

            //ParamList
            ParamList.Add(float.Parse(ss[4], CultureInfo.InvariantCulture));

            //ParamList
            ParamList.Add(float.Parse(ss[5], CultureInfo.InvariantCulture));

            //ParamList
            ParamList.Add(float.Parse(ss[6], CultureInfo.InvariantCulture));

            //ParamList
            ParamList.Add(float.Parse(ss[7], CultureInfo.InvariantCulture));

            //ParamList
            ParamList.Add(float.Parse(ss[8], CultureInfo.InvariantCulture));

            //ParamList
            ParamList.Add(float.Parse(ss[9], CultureInfo.InvariantCulture));

            mIsInit = true;

        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 9 from the row kept by a delayed Load and skips column 0, because Id
        /// is already set; it needs that row to still be stored.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');

            //Type
            Type = int.Parse(ss[1]);

            //ParamList
            ParamList.Add(float.Parse(ss[2], CultureInfo.InvariantCulture));

            //ParamList
            ParamList.Add(float.Parse(ss[3], CultureInfo.InvariantCulture));

            //ParamList
            ParamList.Add(float.Parse(ss[4], CultureInfo.InvariantCulture));

            //ParamList
            ParamList.Add(float.Parse(ss[5], CultureInfo.InvariantCulture));

            //ParamList
            ParamList.Add(float.Parse(ss[6], CultureInfo.InvariantCulture));

            //ParamList
            ParamList.Add(float.Parse(ss[7], CultureInfo.InvariantCulture));

            //ParamList
            ParamList.Add(float.Parse(ss[8], CultureInfo.InvariantCulture));

            //ParamList
            ParamList.Add(float.Parse(ss[9], CultureInfo.InvariantCulture));

            mIsInit = true;

            // Once the row is released, a second Init splits an empty string into a single entry
            // and fails at ss[1].
            dataRow = string.Empty;
        }
        #endregion
    }
}
