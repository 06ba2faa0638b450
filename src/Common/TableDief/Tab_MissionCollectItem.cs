/*
 * Parses one tab-separated collection-target row of nine columns, keyed by Index in column 0. Load
 * parses the row fully or, under DataProvider.IsDelayLoad, keeps the text and reads only Index. In
 * that case the private Init parses columns 1 to 8 later and then clears the stored text.
 */
using System;

namespace Shark
{
    public class Tab_MissionCollectItem : IDataUnit
    {
        public int Index;
        public int SceneId;
        public int GroupPointID;
        public int GroupPointCount;
        public int RandomPosID;
        public int MonsterID;
        public int ItemID;
        public bool IsTeamCollect;
        public int SkillId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The key here is named Index, and GetId returns it; only the digits before the
                // first tab are parsed.
                Index = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            string[] fieldArray = dataRow.Split(new char[] {'\t'});
            Index = int.Parse(fieldArray[0]);
            SceneId = int.Parse(fieldArray[1]);
            GroupPointID = int.Parse(fieldArray[2]);
            GroupPointCount = int.Parse(fieldArray[3]);
            RandomPosID = int.Parse(fieldArray[4]);
            MonsterID = int.Parse(fieldArray[5]);
            ItemID = int.Parse(fieldArray[6]);
            // Column 7 is true only for a case-insensitive TRUE; any other text gives false.
            IsTeamCollect = (fieldArray[7].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            SkillId = int.Parse(fieldArray[8]);
            mIsInit = true;
        }

        public int GetId()
        {
            return Index;
        }

        private void Init()
        {
            string[] fieldArray = dataRow.Split(new char[] { '\t' });
            SceneId = int.Parse(fieldArray[1]);
            GroupPointID = int.Parse(fieldArray[2]);
            GroupPointCount = int.Parse(fieldArray[3]);
            RandomPosID = int.Parse(fieldArray[4]);
            MonsterID = int.Parse(fieldArray[5]);
            ItemID = int.Parse(fieldArray[6]);
            IsTeamCollect = (fieldArray[7].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            SkillId = int.Parse(fieldArray[8]);
            mIsInit = true;

            dataRow = string.Empty;
        }
    }
}
