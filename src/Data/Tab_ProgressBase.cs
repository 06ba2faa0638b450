/*
 * Holds one progress row of six columns: ID, an integer Duration, display text, an icon, an
 * animation ID and a damage-interrupt flag. Load parses the row at once or, under
 * DataProvider.IsDelayLoad, stores it and parses only ID for the private Init to finish.
 */
using System;

namespace Shark
{
    public class Tab_ProgressBase : IDataUnit
    {
		/// <summary>
		/// ID
		/// </summary>
        public int ID;
		/// <summary>
		/// 持续时间
		/// </summary>
        public int Duration;
		/// <summary>
		/// 显示文本
		/// </summary>
        public string Text;
		/// <summary>
		/// 图标
		/// </summary>
        public string Icon;
		/// <summary>
		/// 动画ID
		/// </summary>
        public int AnimationID;
		/// <summary>
		/// 可被伤害打断
		/// </summary>
        public bool CanDamageInterrupt;
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                 this.dataRow = dataRow;
                 // ID is the text before the first tab; without a tab, Substring throws.
                 this.ID = int.Parse(dataRow.Substring (0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strArr= dataRow.Split('\t');

                this.ID = int.Parse (strArr[0]);
                // Duration must be a whole number; because int.Parse is used, a value such as
                // "1.5" throws FormatException.
                this.Duration = int.Parse (strArr[1]);
                this.Text = strArr[2];
                this.Icon = strArr[3];
                this.AnimationID = int.Parse (strArr[4]);
                // True only for "true" in any casing; every other text gives false.
                this.CanDamageInterrupt = (strArr[5].ToUpper().Equals("TRUE") ? (true) : (false));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.ID;
        }

        private void Init()
        {
            // Needs the row stored by a delayed Load; on an empty dataRow, index 1 throws.
            string[] strArr = dataRow.Split('\t');

            this.Duration = int.Parse (strArr[1]);
            this.Text = strArr[2];
            this.Icon = strArr[3];
            this.AnimationID = int.Parse (strArr[4]);
            this.CanDamageInterrupt = (strArr[5].ToUpper().Equals("TRUE") ? (true) : (false));
            this.mIsInit = true;
            this.dataRow = string.Empty;
         }

        
    }
}
