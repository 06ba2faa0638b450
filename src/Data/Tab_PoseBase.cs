/*
 * Holds one pose row of eight tab-separated columns: Id, a name, an icon path, an animation ID,
 * TextID, unlock and achievement IDs, and a bubble flag. Load parses the whole row at once or,
 * under DataProvider.IsDelayLoad, stores it and parses only Id so the private Init can parse the
 * rest later.
 */
using System;

namespace Shark
{
    public class Tab_PoseBase : IDataUnit
    {
		/// <summary>
		/// 姿态ID
		/// </summary>
        public int Id;
		/// <summary>
		/// 名称
		/// </summary>
        public string Name;
		/// <summary>
		/// 图标路径
		/// </summary>
        public string IconPath;
		/// <summary>
		/// 动画ID
		/// </summary>
        public int AnimationID;
		/// <summary>
		/// 特效ID
		/// </summary>
        public int TextID;
		/// <summary>
		/// 解锁ID
		/// </summary>
        public int UnlockID;
		/// <summary>
		/// 是否使用冒泡
		/// </summary>
        public bool IsUsePaoPao;
		/// <summary>
		/// 成就ID
		/// </summary>
        public int AchievementID;
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                 this.dataRow = dataRow;
                 // Id is the text before the first tab; a row without a tab makes Substring throw.
                 this.Id = int.Parse(dataRow.Substring (0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Fewer than eight columns throw IndexOutOfRangeException; a blank numeric cell
                // throws FormatException.
                string[] strArr= dataRow.Split('\t');

                this.Id = int.Parse (strArr[0]);
                this.Name = strArr[1];
                this.IconPath = strArr[2];
                this.AnimationID = int.Parse (strArr[3]);
                this.TextID = int.Parse (strArr[4]);
                this.UnlockID = int.Parse (strArr[5]);
                // True only for "true" in any casing; "1", "yes" or an empty cell give false.
                this.IsUsePaoPao = (strArr[6].ToUpper().Equals("TRUE") ? (true) : (false));
                this.AchievementID = int.Parse (strArr[7]);
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.Id;
        }

        private void Init()
        {
            // Reads the row stored by a delayed Load; an empty dataRow splits into one element and
            // index 1 throws.
            string[] strArr = dataRow.Split('\t');

            this.Name = strArr[1];
            this.IconPath = strArr[2];
            this.AnimationID = int.Parse (strArr[3]);
            this.TextID = int.Parse (strArr[4]);
            this.UnlockID = int.Parse (strArr[5]);
            this.IsUsePaoPao = (strArr[6].ToUpper().Equals("TRUE") ? (true) : (false));
            this.AchievementID = int.Parse (strArr[7]);
            this.mIsInit = true;
            // Clears the stored text once the fields are filled.
            this.dataRow = string.Empty;
         }

        
    }
}
