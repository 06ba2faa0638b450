/*
 * Turns a five-column tab-separated row, keyed by Id, into two names and two battle-power
 * integers. Load parses everything at once, or, under DataProvider.IsDelayLoad, only the Id,
 * leaving the rest for Init.
 */
using System;


namespace Shark
{

    public class Tab_GoldenBadgeBase : IDataUnit
    {
        public int Id;
        public string Name;
        public string NameSprite;
        public int ActivateBattlePower;
        public int LevelBattlePower;

        // 需要延迟加载
        private string dataRow = string.Empty;
        // 数据是否初始化
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // Delay mode keeps the raw row, and mIsInit stays false.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab; a row with no tab makes Substring throw.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least five columns; the two name columns are kept as text, and columns
                // 3 and 4 must parse as Int32.
                string[] strArray = dataRow.Split(new[] { '\t' });

                Id = Int32.Parse(strArray[0]);
                Name = strArray[1];
                NameSprite = strArray[2];
                ActivateBattlePower = Int32.Parse(strArray[3]);
                LevelBattlePower = Int32.Parse(strArray[4]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 4 from the stored row and clears it; an empty dataRow throws at
        /// strArray[1].
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split(new[] { '\t' });

            Name = strArray[1];
            NameSprite = strArray[2];
            ActivateBattlePower = Int32.Parse(strArray[3]);
            LevelBattlePower = Int32.Parse(strArray[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }

    }
}
