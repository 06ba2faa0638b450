/*
 * Parses a three-column tab-separated row that links a mission id to a copy scene id and a flag.
 * Load does this directly or, in delayed mode, keeps the text for Init, which parses it and then
 * clears it.
 */
using System;

namespace Shark
{
    public class Tab_MissionCopyScene : IDataUnit
    {
        public int Id;
        public int CopySceneID;
        public bool IsEnterCSOnAccept;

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
            CopySceneID = int.Parse(fieldArray[1]);
            // The flag is true only when column 2 reads TRUE in any letter case.
            IsEnterCSOnAccept = (fieldArray[2].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            mIsInit = true;
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] fieldArray = dataRow.Split(new char[] { '\t' });
            CopySceneID = int.Parse(fieldArray[1]);
            IsEnterCSOnAccept = (fieldArray[2].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            mIsInit = true;

            dataRow = string.Empty;
        }
    }
}
