/*
 * Holds one mount row of 26 tab-separated columns: name and sprite strings, model and fake object
 * IDs, unlock rules, three flags, five battle skill IDs, description IDs, avatar values,
 * ExpireDays and OpenServerDay. Load parses them all at once, or with DataProvider.IsDelayLoad set
 * stores the row and parses only Id. The private Init then parses the rest from the stored text.
 * Init and the eager branch of Load read the same columns and must be changed together.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_PetMount : IDataUnit
    {
		/// <summary>
		/// ID
		/// </summary>
        public int Id;
		/// <summary>
		/// 名称
		/// </summary>
        public string Name;
		/// <summary>
		/// 坐骑图标
		/// </summary>
        public string Icon;
		/// <summary>
		/// 坐骑ID
		/// </summary>
        public int ModelID;
		/// <summary>
		/// 坐骑显示名字
		/// </summary>
        public string NameSprite;
		/// <summary>
		/// 镶嵌后替换的假人ID
		/// </summary>
        public int FakeObjID;
		/// <summary>
		/// 提供平台解锁坐骑的道具
		/// </summary>
        public string UnlockStep;
		/// <summary>
		/// 解锁类型
		/// </summary>
        public int UnLockType;
		/// <summary>
		/// 解锁参数1
		/// </summary>
        public int UnLockParam;
		/// <summary>
		/// 解锁参数2
		/// </summary>
        public int UnLockParamSec;
		/// <summary>
		/// 是否可飞行
		/// </summary>
        public bool FlyMount;
		/// <summary>
		/// 战斗技能ID1
		/// </summary>
        public List<int> BattleSkillList = new List<int> ();
		/// <summary>
		/// 解锁描述ID
		/// </summary>
        public int DescStrId;
		/// <summary>
		/// 解锁描述ID1
		/// </summary>
        public List<int> UnlockDescStrIdList = new List<int> ();
		/// <summary>
		/// 头像经验
		/// </summary>
        public int AvatarExp;
		/// <summary>
		/// 头像描述
		/// </summary>
        public int AvatarDesc;
		/// <summary>
		/// UI激活展示
		/// </summary>
        public bool IsActiveShow;
		/// <summary>
		/// Rankfake物体ID
		/// </summary>
        public int RankFakeObjID;
		/// <summary>
		/// 坐骑时限天数
		/// </summary>
        public int ExpireDays;
		/// <summary>
		/// 开服后天数上限
		/// </summary>
        public int OpenServerDay;
		/// <summary>
		/// IsShowOnUI
		/// </summary>
        public bool IsShowOnUI;
        /// <summary>
        /// Raw row, kept only in delay mode; Init parses it and then empties it.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once every column is parsed; false after a delayed Load until Init runs.
        /// </summary>
        private bool mIsInit = false;
        
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                 this.dataRow = dataRow;
                 // Id is the text before the first tab; a row with no tab makes Substring throw.
                 this.Id = int.Parse(dataRow.Substring (0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs columns 0 to 25; fewer throw IndexOutOfRangeException, and a blank numeric
                // cell throws FormatException.
                string[] strArr= dataRow.Split('\t');

                this.Id = int.Parse (strArr[0]);
                this.Name = strArr[1];
                this.Icon = strArr[2];
                this.ModelID = int.Parse (strArr[3]);
                this.NameSprite = strArr[4];
                this.FakeObjID = int.Parse (strArr[5]);
                // UnlockStep is kept as raw text and is not parsed as a number.
                this.UnlockStep = strArr[6];
                this.UnLockType = int.Parse (strArr[7]);
                this.UnLockParam = int.Parse (strArr[8]);
                this.UnLockParamSec = int.Parse (strArr[9]);
                // Any casing of "true" gives true; every other text, including "1" or an empty
                // cell, gives false. The same rule applies to IsActiveShow and IsShowOnUI.
                this.FlyMount = (strArr[10].ToUpper().Equals("TRUE") ? (true) : (false));
                // Columns 11 to 15 give five skill IDs in order. DescStrId then sits at column 16,
                // between this list and the two unlock description IDs at columns 17 and 18.
                this.BattleSkillList.Add( int.Parse (strArr[11]));
                this.BattleSkillList.Add( int.Parse (strArr[12]));
                this.BattleSkillList.Add( int.Parse (strArr[13]));
                this.BattleSkillList.Add( int.Parse (strArr[14]));
                this.BattleSkillList.Add( int.Parse (strArr[15]));
                this.DescStrId = int.Parse (strArr[16]);
                this.UnlockDescStrIdList.Add( int.Parse (strArr[17]));
                this.UnlockDescStrIdList.Add( int.Parse (strArr[18]));
                this.AvatarExp = int.Parse (strArr[19]);
                this.AvatarDesc = int.Parse (strArr[20]);
                this.IsActiveShow = (strArr[21].ToUpper().Equals("TRUE") ? (true) : (false));
                this.RankFakeObjID = int.Parse (strArr[22]);
                this.ExpireDays = int.Parse (strArr[23]);
                this.OpenServerDay = int.Parse (strArr[24]);
                this.IsShowOnUI = (strArr[25].ToUpper().Equals("TRUE") ? (true) : (false));
                this.mIsInit = true;
            }
        }

        public int GetId()
        {
            return this.Id;
        }

        private void Init()
        {
            // Needs the row stored by a delayed Load; an empty dataRow splits into one element and
            // index 1 throws.
            string[] strArr = dataRow.Split('\t');

            this.Name = strArr[1];
            this.Icon = strArr[2];
            this.ModelID = int.Parse (strArr[3]);
            this.NameSprite = strArr[4];
            this.FakeObjID = int.Parse (strArr[5]);
            this.UnlockStep = strArr[6];
            this.UnLockType = int.Parse (strArr[7]);
            this.UnLockParam = int.Parse (strArr[8]);
            this.UnLockParamSec = int.Parse (strArr[9]);
            this.FlyMount = (strArr[10].ToUpper().Equals("TRUE") ? (true) : (false));
            this.BattleSkillList.Add( int.Parse (strArr[11]));
            this.BattleSkillList.Add( int.Parse (strArr[12]));
            this.BattleSkillList.Add( int.Parse (strArr[13]));
            this.BattleSkillList.Add( int.Parse (strArr[14]));
            this.BattleSkillList.Add( int.Parse (strArr[15]));
            this.DescStrId = int.Parse (strArr[16]);
            this.UnlockDescStrIdList.Add( int.Parse (strArr[17]));
            this.UnlockDescStrIdList.Add( int.Parse (strArr[18]));
            this.AvatarExp = int.Parse (strArr[19]);
            this.AvatarDesc = int.Parse (strArr[20]);
            this.IsActiveShow = (strArr[21].ToUpper().Equals("TRUE") ? (true) : (false));
            this.RankFakeObjID = int.Parse (strArr[22]);
            this.ExpireDays = int.Parse (strArr[23]);
            this.OpenServerDay = int.Parse (strArr[24]);
            this.IsShowOnUI = (strArr[25].ToUpper().Equals("TRUE") ? (true) : (false));
            this.mIsInit = true;
            // Frees the stored text now that the fields hold the parsed values.
            this.dataRow = string.Empty;
         }

        
    }
}
