/*
 * Parses one tab-separated row describing a target area: scene id, area id, a position, a radius
 * and an effect id. In delayed mode Load only stores the text and reads Id. Init later fills the
 * other seven fields from the same column indices and clears the text.
 */
using System;
using System.Globalization;

namespace Shark
{
    public class Tab_MissionEnterArea : IDataUnit
    {
        public int Id;
        public int TargetSceneID;
        public int TargetAreaId;
        public float TargetPosX;
        public float TargetPosY;
        public int TargetPosRadius;
        public int EffectID;
        /// <summary>
        /// TargetPosZ comes from column 7, after the radius and effect columns, rather than next to
        /// X and Y.
        /// </summary>
        public float TargetPosZ;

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
            TargetSceneID = int.Parse(fieldArray[1]);
            TargetAreaId = int.Parse(fieldArray[2]);
            // Coordinates use the invariant culture. TargetPosRadius in column 5 goes through
            // int.Parse, so a fractional value such as 2.5 throws FormatException.
            TargetPosX = float.Parse(fieldArray[3], CultureInfo.InvariantCulture);
            TargetPosY = float.Parse(fieldArray[4], CultureInfo.InvariantCulture);
            TargetPosRadius = int.Parse(fieldArray[5]);
            EffectID = int.Parse(fieldArray[6]);
            TargetPosZ = float.Parse(fieldArray[7], CultureInfo.InvariantCulture);
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] fieldArray = dataRow.Split(new char[] { '\t' });
            TargetSceneID = int.Parse(fieldArray[1]);
            TargetAreaId = int.Parse(fieldArray[2]);
            TargetPosX = float.Parse(fieldArray[3], CultureInfo.InvariantCulture);
            TargetPosY = float.Parse(fieldArray[4], CultureInfo.InvariantCulture);
            TargetPosRadius = int.Parse(fieldArray[5]);
            EffectID = int.Parse(fieldArray[6]);
            TargetPosZ = float.Parse(fieldArray[7], CultureInfo.InvariantCulture);
            mIsInit = true;

            dataRow = string.Empty;
        }
    }
}
