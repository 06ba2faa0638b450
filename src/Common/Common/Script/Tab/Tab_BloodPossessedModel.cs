/*
 * Maps one tab-separated row to a model entry: character model, effect, six skill IDs, animation
 * and end effect, then a camera offset, rotation and distance. Integer columns use int.Parse. The
 * seven camera columns are parsed with the invariant culture, so a dot is the decimal separator.
 * As with the other table rows, Load parses everything now or, under DataProvider.IsDelayLoad,
 * keeps the row and its ID for Init to finish.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Globalization;

namespace Shark
{
    public class Tab_BloodPossessedModel : IDataUnit
    {
        public int ID;
        public int CharModelID;
        public int EffectID;

        public List<int> SkillIDList = new List<int>();
        public int AnimID;
        public int EndEffectID;
        /// <summary>
        /// Offset and rotation come from columns 11 to 16 as X, Y, Z triples, followed by the
        /// distance in column 17.
        /// </summary>
        public float CameraOffsetX;
        public float CameraOffsetY;
        public float CameraOffsetZ;
        public float CameraRotateX;
        public float CameraRotateY;
        public float CameraRotateZ;

        public float CameraDistance;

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
                // Needs 18 columns, 0 to 17; extra columns are ignored.
                string[] tokens = dataRow.Split('\t');

                ID = int.Parse(tokens[0]);
                CharModelID = int.Parse(tokens[1]);
                EffectID = int.Parse(tokens[2]);
                // Columns 3 to 8 give six skill IDs, appended in column order.
                SkillIDList.Add(int.Parse(tokens[3]));
                SkillIDList.Add(int.Parse(tokens[4]));
                SkillIDList.Add(int.Parse(tokens[5]));
                SkillIDList.Add(int.Parse(tokens[6]));
                SkillIDList.Add(int.Parse(tokens[7]));
                SkillIDList.Add(int.Parse(tokens[8]));
                AnimID = int.Parse(tokens[9]);
                EndEffectID = int.Parse(tokens[10]);
                // With InvariantCulture, "1.5" parses as 1.5 whatever the device locale; under a
                // locale with a comma decimal separator the same text would not read as 1.5.
                CameraOffsetX = float.Parse(tokens[11], CultureInfo.InvariantCulture);
                CameraOffsetY = float.Parse(tokens[12], CultureInfo.InvariantCulture);
                CameraOffsetZ = float.Parse(tokens[13], CultureInfo.InvariantCulture);
                CameraRotateX = float.Parse(tokens[14], CultureInfo.InvariantCulture);
                CameraRotateY = float.Parse(tokens[15], CultureInfo.InvariantCulture);
                CameraRotateZ = float.Parse(tokens[16], CultureInfo.InvariantCulture);
                CameraDistance = float.Parse(tokens[17], CultureInfo.InvariantCulture);
                mIsInit = true;
            }
        }
        public int GetId()
        {
            return ID;
        }
        private void Init()
        {
            // Parses columns 1 to 17 from the row kept by the delayed Load, using the same culture
            // rule for the float columns.
            string[] tokens = dataRow.Split('\t');

            CharModelID = int.Parse(tokens[1]);
            EffectID = int.Parse(tokens[2]);
            SkillIDList.Add(int.Parse(tokens[3]));
            SkillIDList.Add(int.Parse(tokens[4]));
            SkillIDList.Add(int.Parse(tokens[5]));
            SkillIDList.Add(int.Parse(tokens[6]));
            SkillIDList.Add(int.Parse(tokens[7]));
            SkillIDList.Add(int.Parse(tokens[8]));
            AnimID = int.Parse(tokens[9]);
            EndEffectID = int.Parse(tokens[10]);
            CameraOffsetX = float.Parse(tokens[11], CultureInfo.InvariantCulture);
            CameraOffsetY = float.Parse(tokens[12], CultureInfo.InvariantCulture);
            CameraOffsetZ = float.Parse(tokens[13], CultureInfo.InvariantCulture);
            CameraRotateX = float.Parse(tokens[14], CultureInfo.InvariantCulture);
            CameraRotateY = float.Parse(tokens[15], CultureInfo.InvariantCulture);
            CameraRotateZ = float.Parse(tokens[16], CultureInfo.InvariantCulture);
            CameraDistance = float.Parse(tokens[17], CultureInfo.InvariantCulture);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Empty subclass; all behaviour comes from DataInstance over Tab_BloodPossessedModel.
    /// </summary>
    public class Tab_BloodPossessedModelProvider : DataInstance<Tab_BloodPossessedModel>
    {
    }

}
