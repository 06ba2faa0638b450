/*
 * Parses a 39-column tab-separated row keyed by Id into a flat record of ints, floats, strings and
 * booleans, plus a three-string ParamList. Load parses every column unless
 * DataProvider.IsDelayLoad is set; in that case it reads only the Id and keeps the row in dataRow.
 * Init parses columns 1 to 38 with the same rules, sets mIsInit and clears dataRow. Columns are
 * read by fixed index, so inserting a column in the data shifts every later field in both parse
 * paths.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
    public class Tab_GuideBase : IDataUnit
    {
        /// <summary>
        /// Fields follow column order: Id is column 0 and ShowClickMask is column 38.
        /// </summary>
        public int Id;
        public int NextID;
        public string UIName;
        public float BgAlpha;
        public int IsShowArrow;
        public int ArrowPosX;
        public int ArrowPosY;
        public int ArrowRotate;
        public Boolean ArrowMirror;
        public Boolean IsShowDialog;
        public Boolean DialogMirror;
        public int DialogPosX;
        public int DialogPosY;
        public int FakeObjectID;
        public Boolean FakeMirror;
        public int FakePosX;
        public int FakePosY;
        public string MissionHelpMsg;
        public int TextID;
        public int SoundID;
        public Boolean CanSkip;
        public int LiveTime;
        public Boolean FinishOnSkip;
        public Boolean IsInfoGuide;
        public int UIType;
        public List<string> ParamList = new List<string>();
        public int MaskOffX;
        public int MaskOffY;
        public int MaskOffWidth;
        public int MaskOffHeight;
        public Boolean FinishGuide;
        public Boolean NeedRetry;
        public Boolean ShowMask;
        public Boolean MaskPlayTween;
        public int MaskMaxScale;
        public float MaskChangeTime;
        public Boolean ShowClickMask;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] tmpstr = dataRow.Split('\t');
                Id = int.Parse(tmpstr[0]);
                NextID = int.Parse(tmpstr[1]);
                UIName = tmpstr[2];
                // BgAlpha and MaskChangeTime use InvariantCulture, so "0.75" reads as 0.75
                // whatever the locale; the int columns use plain int.Parse.
                BgAlpha = float.Parse(tmpstr[3], CultureInfo.InvariantCulture);
                // IsShowArrow is an integer column, unlike the neighbouring flags, so its cell
                // must hold a number; a "TRUE" here makes int.Parse throw.
                IsShowArrow = int.Parse(tmpstr[4]);
                ArrowPosX = int.Parse(tmpstr[5]);
                ArrowPosY = int.Parse(tmpstr[6]);
                ArrowRotate = int.Parse(tmpstr[7]);
                // Boolean cells are compared after ToUpper, so "true", "True" and "TRUE" all give
                // true, while any other text, including "1", "yes" or an empty cell, gives false
                // without throwing.
                ArrowMirror = (tmpstr[8].ToUpper().Equals("TRUE")) ? true : false;
                IsShowDialog = (tmpstr[9].ToUpper().Equals("TRUE")) ? true : false;
                DialogMirror = (tmpstr[10].ToUpper().Equals("TRUE")) ? true : false;
                DialogPosX = int.Parse(tmpstr[11]);
                DialogPosY = int.Parse(tmpstr[12]);
                FakeObjectID = int.Parse(tmpstr[13]);
                FakeMirror = (tmpstr[14].ToUpper().Equals("TRUE")) ? true : false;
                FakePosX = int.Parse(tmpstr[15]);
                FakePosY = int.Parse(tmpstr[16]);
                MissionHelpMsg = tmpstr[17];
                TextID = int.Parse(tmpstr[18]);
                SoundID = int.Parse(tmpstr[19]);
                CanSkip = (tmpstr[20].ToUpper().Equals("TRUE")) ? true : false;
                LiveTime = int.Parse(tmpstr[21]);
                FinishOnSkip = (tmpstr[22].ToUpper().Equals("TRUE")) ? true : false;
                IsInfoGuide = (tmpstr[23].ToUpper().Equals("TRUE")) ? true : false;
                UIType = int.Parse(tmpstr[24]);
                // Columns 25 to 27 are kept unparsed as strings in ParamList.
                ParamList.Add(tmpstr[25]);
                ParamList.Add(tmpstr[26]);
                ParamList.Add(tmpstr[27]);
                MaskOffX = int.Parse(tmpstr[28]);
                MaskOffY = int.Parse(tmpstr[29]);
                MaskOffWidth = int.Parse(tmpstr[30]);
                MaskOffHeight = int.Parse(tmpstr[31]);
                FinishGuide = (tmpstr[32].ToUpper().Equals("TRUE")) ? true : false;
                NeedRetry = (tmpstr[33].ToUpper().Equals("TRUE")) ? true : false;
                ShowMask = (tmpstr[34].ToUpper().Equals("TRUE")) ? true : false;
                MaskPlayTween = (tmpstr[35].ToUpper().Equals("TRUE")) ? true : false;
                MaskMaxScale = int.Parse(tmpstr[36]);
                // Column 37 is the second float and is also parsed invariantly; column 38 is the
                // last one read, so the row needs 39 columns.
                MaskChangeTime = float.Parse(tmpstr[37], CultureInfo.InvariantCulture);
                ShowClickMask = (tmpstr[38].ToUpper().Equals("TRUE")) ? true : false;
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            // Splits the stored row again and skips column 0, since Load already parsed Id from
            // the text before the first tab.
            string[] tmpstr = dataRow.Split('\t');
            NextID = int.Parse(tmpstr[1]);
            UIName = tmpstr[2];
            BgAlpha = float.Parse(tmpstr[3], CultureInfo.InvariantCulture);
            IsShowArrow = int.Parse(tmpstr[4]);
            ArrowPosX = int.Parse(tmpstr[5]);
            ArrowPosY = int.Parse(tmpstr[6]);
            ArrowRotate = int.Parse(tmpstr[7]);
            // Uses the same case-insensitive TRUE test as Load, so both load modes give the same
            // booleans for the same cell.
            ArrowMirror = (tmpstr[8].ToUpper().Equals("TRUE")) ? true : false;
            IsShowDialog = (tmpstr[9].ToUpper().Equals("TRUE")) ? true : false;
            DialogMirror = (tmpstr[10].ToUpper().Equals("TRUE")) ? true : false;
            DialogPosX = int.Parse(tmpstr[11]);
            DialogPosY = int.Parse(tmpstr[12]);
            FakeObjectID = int.Parse(tmpstr[13]);
            FakeMirror = (tmpstr[14].ToUpper().Equals("TRUE")) ? true : false;
            FakePosX = int.Parse(tmpstr[15]);
            FakePosY = int.Parse(tmpstr[16]);
            MissionHelpMsg = tmpstr[17];
            TextID = int.Parse(tmpstr[18]);
            SoundID = int.Parse(tmpstr[19]);
            CanSkip = (tmpstr[20].ToUpper().Equals("TRUE")) ? true : false;
            LiveTime = int.Parse(tmpstr[21]);
            FinishOnSkip = (tmpstr[22].ToUpper().Equals("TRUE")) ? true : false;
            IsInfoGuide = (tmpstr[23].ToUpper().Equals("TRUE")) ? true : false;
            UIType = int.Parse(tmpstr[24]);
            // ParamList is appended to and not cleared, so it holds these three entries plus
            // anything already in it.
            ParamList.Add(tmpstr[25]);
            ParamList.Add(tmpstr[26]);
            ParamList.Add(tmpstr[27]);
            MaskOffX = int.Parse(tmpstr[28]);
            MaskOffY = int.Parse(tmpstr[29]);
            MaskOffWidth = int.Parse(tmpstr[30]);
            MaskOffHeight = int.Parse(tmpstr[31]);
            FinishGuide = (tmpstr[32].ToUpper().Equals("TRUE")) ? true : false;
            NeedRetry = (tmpstr[33].ToUpper().Equals("TRUE")) ? true : false;
            ShowMask = (tmpstr[34].ToUpper().Equals("TRUE")) ? true : false;
            MaskPlayTween = (tmpstr[35].ToUpper().Equals("TRUE")) ? true : false;
            MaskMaxScale = int.Parse(tmpstr[36]);
            MaskChangeTime = float.Parse(tmpstr[37], CultureInfo.InvariantCulture);
            ShowClickMask = (tmpstr[38].ToUpper().Equals("TRUE")) ? true : false;
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_GuideBaseProvider : DataInstance<Tab_GuideBase>
    {
    }
}
