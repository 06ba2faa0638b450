/*
 * Converts a fourteen-column tab-separated row into a story step record: a target position with a
 * radius, speaker and animation ids, sprite and text strings, a page time, a sound id, the next
 * step's id, a role name and a show flag. Load parses it fully, or in delayed mode stores the row
 * and the key so that Init can parse the rest and clear it.
 */
using UnityEngine;
using System.Globalization;

//------------------------------------------------
// TabGen auto generated code, don't modify it!
//------------------------------------------------

namespace Shark
{
    public class Tab_ClientStoryTable : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public int Id;
        /// <summary>
        /// TargetPosX, TargetPosY and TargetPosZ come from columns 1 to 3 and the radius from
        /// column 4, all parsed with the invariant culture.
        /// </summary>
        public float TargetPosX;
        public float TargetPosY;
        public float TargetPosZ;
        public float TargetPosRadius;
        public int SpeakerID;
        public int AnimationID;
        public string SpriteName;
        public string Story;
        public float NextPageTime;
        public int SoundID;
        /// <summary>
        /// Read from column 11 as a plain integer; nothing here checks that it matches another
        /// row's Id.
        /// </summary>
        public int NextId;
        public string RoleName;
        /// <summary>
        /// True only when column 13 uppercases to "TRUE", so "true" and "True" both count, while
        /// "1", "yes" or an empty column give false without throwing.
        /// </summary>
        public bool IsShowFakeObj;

        #region IDataUnit Members

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // E.g. "500\t1.0\t..." gives Id 500.
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }

            // Column 13 is the last one read; a row shorter than fourteen columns throws.
            string[] ss = dataRow.Split('\t');

            //行索引
            Id = int.Parse(ss[0]);

            //TargetPosX
            TargetPosX = float.Parse(ss[1], CultureInfo.InvariantCulture);

            //TargetPosY
            TargetPosY = float.Parse(ss[2], CultureInfo.InvariantCulture);

            //TargetPosZ
            TargetPosZ = float.Parse(ss[3], CultureInfo.InvariantCulture);

            //TargetPosRadius
            TargetPosRadius = float.Parse(ss[4], CultureInfo.InvariantCulture);

            //SpeakerID
            SpeakerID = int.Parse(ss[5]);

            //AnimationID
            AnimationID = int.Parse(ss[6]);

            //SpriteName
            SpriteName = ss[7];

            //Story
            Story = ss[8];

            //NextPageTime
            NextPageTime = float.Parse(ss[9], CultureInfo.InvariantCulture);

            //SoundID
            SoundID = int.Parse(ss[10]);

            //NextId
            NextId = int.Parse(ss[11]);

            //RoleName
            RoleName = ss[12];

            //IsShowFakeObj
            IsShowFakeObj = ss[13].ToUpper().Equals("TRUE") ? true : false;

            mIsInit = true;

        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 13 from the row kept by a delayed Load and leaves Id untouched.
        /// </summary>
        private void Init()
        {
            string[] ss = dataRow.Split('\t');

            //TargetPosX
            TargetPosX = float.Parse(ss[1], CultureInfo.InvariantCulture);

            //TargetPosY
            TargetPosY = float.Parse(ss[2], CultureInfo.InvariantCulture);

            //TargetPosZ
            TargetPosZ = float.Parse(ss[3], CultureInfo.InvariantCulture);

            //TargetPosRadius
            TargetPosRadius = float.Parse(ss[4], CultureInfo.InvariantCulture);

            //SpeakerID
            SpeakerID = int.Parse(ss[5]);

            //AnimationID
            AnimationID = int.Parse(ss[6]);

            //SpriteName
            SpriteName = ss[7];

            //Story
            Story = ss[8];

            //NextPageTime
            NextPageTime = float.Parse(ss[9], CultureInfo.InvariantCulture);

            //SoundID
            SoundID = int.Parse(ss[10]);

            //NextId
            NextId = int.Parse(ss[11]);

            //RoleName
            RoleName = ss[12];

            //IsShowFakeObj
            IsShowFakeObj = ss[13].ToUpper().Equals("TRUE") ? true : false;

            mIsInit = true;

            dataRow = string.Empty;
        }
        #endregion
    }
}
