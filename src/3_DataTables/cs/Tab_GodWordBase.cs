/*
 * Turns one tab-separated row of eight columns, keyed by Id, into a name and six integers. Load
 * parses the Id alone and keeps the row under DataProvider.IsDelayLoad, or parses everything at
 * once. Init completes a kept row later, and mIsInit records which state applies.
 */
using System;


namespace Shark
{

    public class Tab_GodWordBase : IDataUnit
    {
        public int Id;
        public string Name;
        public int HintID;
        public int AdvancedLimit;
        public int EquipLevel;
        public int DiamondCompoundLimit;
        public int CopySceneID;
        public int CopySceneMissionId;

        // 需要延迟加载
        private string dataRow = string.Empty;
        // 数据是否初始化
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            // In delay mode only the Id is parsed, and mIsInit stays false.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab; a row without a tab makes Substring throw.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least eight columns; Name is kept as raw text, while every other cell
                // must parse as an Int32.
                string[] strArray = dataRow.Split(new[] { '\t' });

                Id = Int32.Parse(strArray[0]);
                Name = strArray[1];
                HintID = Int32.Parse(strArray[2]);
                AdvancedLimit = Int32.Parse(strArray[3]);
                EquipLevel = Int32.Parse(strArray[4]);
                DiamondCompoundLimit = Int32.Parse(strArray[5]);
                CopySceneID = Int32.Parse(strArray[6]);
                CopySceneMissionId = Int32.Parse(strArray[7]);
                mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the Id parsed in Load.
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 7 from the stored row and then clears it; an empty dataRow throws at
        /// strArray[1].
        /// </summary>
        private void Init()
        {
            string[] strArray = dataRow.Split(new[] { '\t' });

            Name = strArray[1];
            HintID = Int32.Parse(strArray[2]);
            AdvancedLimit = Int32.Parse(strArray[3]);
            EquipLevel = Int32.Parse(strArray[4]);
            DiamondCompoundLimit = Int32.Parse(strArray[5]);
            CopySceneID = Int32.Parse(strArray[6]);
            CopySceneMissionId = Int32.Parse(strArray[7]);
            mIsInit = true;
            dataRow = string.Empty;
        }

    }
}
