/*
 * Holds one row of a level-keyed table: a time limit, a knife count, a flight time and four lists
 * of three string names each. Load reads column 0 into Level, which GetId returns as the key. With
 * DataProvider.IsDelayLoad set, Load stops there and keeps the row in dataRow; otherwise it parses
 * all sixteen columns. Init parses columns 1 to 15 from the kept row, sets mIsInit and empties
 * dataRow.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{
    public class Tab_FlyCutterUI : IDataUnit
    {
        public int Level;
        public int TimeLinit;
        public int KnifeNum;
        public float KnifeFlyTime;
        public List<string> BombAniNameList = new List<string>();
        public List<string> MosterAniNameList = new List<string>();
        public List<string> BombSpriteNameList = new List<string>();
        public List<string> MosterSpriteNameList = new List<string>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Level = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] tmpstr = dataRow.Split('\t');
                Level = int.Parse(tmpstr[0]);
                TimeLinit = int.Parse(tmpstr[1]);
                KnifeNum = int.Parse(tmpstr[2]);
                // InvariantCulture makes "0.5" parse as 0.5 under every locale; under a culture
                // with a comma decimal separator, the same text could parse differently or fail.
                KnifeFlyTime = float.Parse(tmpstr[3], CultureInfo.InvariantCulture);
                // The twelve name columns are grouped in threes (4–6, 7–9, 10–12 and 13–15), so
                // BombSpriteNameList[1], for example, is column 11; each list gets three entries
                // per parse.
                BombAniNameList.Add(tmpstr[4]);
                BombAniNameList.Add(tmpstr[5]);
                BombAniNameList.Add(tmpstr[6]);
                MosterAniNameList.Add(tmpstr[7]);
                MosterAniNameList.Add(tmpstr[8]);
                MosterAniNameList.Add(tmpstr[9]);
                BombSpriteNameList.Add(tmpstr[10]);
                BombSpriteNameList.Add(tmpstr[11]);
                BombSpriteNameList.Add(tmpstr[12]);
                MosterSpriteNameList.Add(tmpstr[13]);
                MosterSpriteNameList.Add(tmpstr[14]);
                MosterSpriteNameList.Add(tmpstr[15]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Level;
        }

        private void Init()
        {
            string[] tmpstr = dataRow.Split('\t');
            TimeLinit = int.Parse(tmpstr[1]);
            KnifeNum = int.Parse(tmpstr[2]);
            KnifeFlyTime = float.Parse(tmpstr[3], CultureInfo.InvariantCulture);
            BombAniNameList.Add(tmpstr[4]);
            BombAniNameList.Add(tmpstr[5]);
            BombAniNameList.Add(tmpstr[6]);
            MosterAniNameList.Add(tmpstr[7]);
            MosterAniNameList.Add(tmpstr[8]);
            MosterAniNameList.Add(tmpstr[9]);
            BombSpriteNameList.Add(tmpstr[10]);
            BombSpriteNameList.Add(tmpstr[11]);
            BombSpriteNameList.Add(tmpstr[12]);
            MosterSpriteNameList.Add(tmpstr[13]);
            MosterSpriteNameList.Add(tmpstr[14]);
            MosterSpriteNameList.Add(tmpstr[15]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_FlyCutterUIProvider : DataInstance<Tab_FlyCutterUI>
    {
    }
}
