/*
 * Parses a ten-column tab-separated row into a scene ID and float source and destination
 * coordinates, facing and range, and is the row type of Tab_TransmitProvider. The Y coordinates
 * sit in the last two columns, after Range, not beside X and Z. Load reads the ID in every case.
 * DataProvider.IsDelayLoad, checked at Load time, selects eager parsing or storing the row for the
 * private Init.
 */
using UnityEngine;
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// Table: Tab_Transmit
    /// </summary>
    public class Tab_Transmit : IDataUnit
    {
        public int ID;
        public int SceneId;
        public float SrcPosX;
        public float SrcPosZ;
        public float DestPosX;
        public float DestPosZ;
        public float FaceDir;
        public float Range;
        public float SrcPosY;
        public float DestPosY;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The first tab must be present, or IndexOf gives -1 and Substring throws.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] temp = dataRow.Split(new char[] { '\t' });
                ID = int.Parse(temp[0]);
                SceneId = int.Parse(temp[1]);
                // InvariantCulture fixes '.' as the decimal separator. "12.5" reads as 12.5 even
                // under a culture whose separator is a comma, where the default parse would reject
                // or misread it.
                SrcPosX = float.Parse(temp[2], CultureInfo.InvariantCulture);
                SrcPosZ = float.Parse(temp[3], CultureInfo.InvariantCulture);
                DestPosX = float.Parse(temp[4], CultureInfo.InvariantCulture);
                DestPosZ = float.Parse(temp[5], CultureInfo.InvariantCulture);
                FaceDir = float.Parse(temp[6], CultureInfo.InvariantCulture);
                Range = float.Parse(temp[7], CultureInfo.InvariantCulture);
                // Column 8 is SrcPosY and column 9 is DestPosY, so a row needs ten fields.
                SrcPosY = float.Parse(temp[8], CultureInfo.InvariantCulture);
                DestPosY = float.Parse(temp[9], CultureInfo.InvariantCulture);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Deferred parse of columns 1 to 9 with the same invariant-culture rule. It depends on
        /// dataRow still holding the text, so it works once.
        /// </summary>
        private void Init()
        {
            string[] temp = dataRow.Split(new char[] { '\t' });
            SceneId = int.Parse(temp[1]);
            SrcPosX = float.Parse(temp[2], CultureInfo.InvariantCulture);
            SrcPosZ = float.Parse(temp[3], CultureInfo.InvariantCulture);
            DestPosX = float.Parse(temp[4], CultureInfo.InvariantCulture);
            DestPosZ = float.Parse(temp[5], CultureInfo.InvariantCulture);
            FaceDir = float.Parse(temp[6], CultureInfo.InvariantCulture);
            Range = float.Parse(temp[7], CultureInfo.InvariantCulture);
            SrcPosY = float.Parse(temp[8], CultureInfo.InvariantCulture);
            DestPosY = float.Parse(temp[9], CultureInfo.InvariantCulture);

            mIsInit = true;
            dataRow = string.Empty;
        }

        // Private

        private string dataRow = string.Empty;
        private bool mIsInit = false;
    }
}
