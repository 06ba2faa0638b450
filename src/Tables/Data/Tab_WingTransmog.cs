/*
 * Turns one tab-separated text row into a wing appearance record of 30 columns, read in a fixed
 * order from column 0 (ID) to column 29 (IsShowOnUI). Load works in two modes chosen by
 * DataProvider.IsDelayLoad. When it is set, only the ID is parsed and the raw row is kept in
 * dataRow for Init to parse later; otherwise every column is parsed at once. Both paths end with
 * mIsInit true, and GetId returns ID, which is set in either mode. Tab_WingTransmogProvider adds
 * nothing of its own to DataInstance<Tab_WingTransmog>.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// 翅膀幻化模型数据表
    /// </summary>
    public class Tab_WingTransmog:IDataUnit
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name;

        /// <summary>
        /// 获得后是否显示幻化按钮
        /// </summary>
        public bool IsShowAfterGetting;

        /// <summary>
        /// 描述ID
        /// </summary>
        public int DescribeID;

        /// <summary>
        /// 蒙版描述
        /// </summary>
        public int KPJDesStrID;

        /// <summary>
        /// 解锁成就
        /// </summary>
        public List<int> UnlockWingDesStrIDList = new List<int>();

        /// <summary>
        /// 词条表ID
        /// </summary>
        public int DictionaryID;

        /// <summary>
        /// 解锁类型
        /// </summary>
        public int UnlockType;

        /// <summary>
        /// 解锁ID
        /// </summary>
        public int UnlockID;

        /// <summary>
        /// 角色获得对应翅膀模型ID
        /// </summary>
        public int CharWingID;

        /// <summary>
        /// 角色特效ID
        /// </summary>
        public int EffectID;

        /// <summary>
        /// 翅膀模型ID集合
        /// </summary>
        public List<int> WingModelIDList = new List<int>();

        /// <summary>
        /// 图地址
        /// </summary>
        public string IconPath;

        /// <summary>
        /// 解锁物品ID
        /// </summary>
        public int UnLockItemId;

        /// <summary>
        /// 解锁物品需求数量
        /// </summary>
        public int UnLockItemNum;

        /// <summary>
        /// 幻化页表现模型ID
        /// </summary>
        public int MenuFakeObjID;

        /// <summary>
        /// 翅膀等级
        /// </summary>
        public int WingLevel;

        /// <summary>
        /// 翅膀阶数
        /// </summary>
        public string WingStep;

        /// <summary>
        /// 提供的翅膀经验
        /// </summary>
        public int AvatarExp;

        /// <summary>
        /// 菜单表现特效
        /// </summary>
        public string FakeObjEffect;

        /// <summary>
        /// 是否有额外模型
        /// </summary>
        public bool HasExtraModel;

        /// <summary>
        /// 额外模型ID
        /// </summary>
        public int ExtraModelId;

        /// <summary>
        /// 额外翅膀特效ID
        /// </summary>
        public int ExtraWingEffectId;

        /// <summary>
        /// 过期时间（天）
        /// </summary>
        public int ExpireDays;

        /// <summary>
        /// 开服计时（天）
        /// </summary>
        public int OpenServerDay = 0;

        /// <summary>
        /// 是否在界面展示
        /// </summary>
        public bool IsShowOnUI;
        
        /// <summary>
        /// Fills the record from one row. Any int column that is empty or not a whole number makes
        /// int.Parse throw, and a row with fewer than 30 columns throws IndexOutOfRangeException on
        /// the first missing field.
        /// </summary>
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                // In delayed mode the row is stored unparsed and mIsInit stays false, so every
                // field but ID keeps its default until Init runs.
                this.dataRow = dataRow;
                // Reads only the text before the first tab, so "1005\tName..." gives 1005; a row
                // with no tab makes IndexOf return -1, and Substring then throws.
                ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else {
                string[] field = dataRow.Split('\t');
                this.ID = int.Parse(field[0]);
                this.Name = field[1];
                // Case-insensitive match on TRUE: "true" or "True" gives true, while any other
                // text, such as "1", gives false instead of throwing.
                this.IsShowAfterGetting = (field[2].ToUpper().Equals("TRUE") ? true : false);
                this.DescribeID = int.Parse(field[3]);
                this.KPJDesStrID = int.Parse(field[4]);
                // Columns 5 and 6 are appended in that order, so the list holds exactly these two
                // entries only if it was empty before.
                this.UnlockWingDesStrIDList.Add(int.Parse(field[5]));
                this.UnlockWingDesStrIDList.Add(int.Parse(field[6]));
                this.DictionaryID = int.Parse(field[7]);
                this.UnlockType = int.Parse(field[8]);
                this.UnlockID = int.Parse(field[9]);
                this.CharWingID = int.Parse(field[10]);
                this.EffectID = int.Parse(field[11]);
                // Columns 12 to 15 become four list entries at indices 0 to 3.
                this.WingModelIDList.Add(int.Parse(field[12]));
                this.WingModelIDList.Add(int.Parse(field[13]));
                this.WingModelIDList.Add(int.Parse(field[14]));
                this.WingModelIDList.Add(int.Parse(field[15]));
                this.IconPath = field[16];
                this.UnLockItemId = int.Parse(field[17]);
                this.UnLockItemNum = int.Parse(field[18]);
                this.MenuFakeObjID = int.Parse(field[19]);
                this.WingLevel = int.Parse(field[20]);
                this.WingStep = field[21];
                this.AvatarExp = int.Parse(field[22]);
                this.FakeObjEffect = field[23];
                this.HasExtraModel = (field[24].ToUpper().Equals("TRUE") ? true : false);
                this.ExtraModelId = int.Parse(field[25]);
                this.ExtraWingEffectId = int.Parse(field[26]);
                this.ExpireDays = int.Parse(field[27]);
                this.OpenServerDay = int.Parse(field[28]);
                this.IsShowOnUI = (field[29].ToUpper().Equals("TRUE") ? true : false);

                // Set only once every column is parsed; the delayed branch leaves it false.
                mIsInit = true;
            }
		}

        /// <summary>
        /// Holds the raw row only in delayed mode; it is empty otherwise and after Init.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses the stored row the same way as the eager branch of Load. It starts at column 1
        /// because ID was already read, the same parse failures apply, and it needs dataRow to
        /// still hold the row.
        /// </summary>
        private void Init(){
            string[] field = dataRow.Split('\t');
            this.Name = field[1];
            this.IsShowAfterGetting = (field[2].ToUpper().Equals("TRUE") ? true : false);
            this.DescribeID = int.Parse(field[3]);
            this.KPJDesStrID = int.Parse(field[4]);
            this.UnlockWingDesStrIDList.Add(int.Parse(field[5]));
            this.UnlockWingDesStrIDList.Add(int.Parse(field[6]));
            this.DictionaryID = int.Parse(field[7]);
            this.UnlockType = int.Parse(field[8]);
            this.UnlockID = int.Parse(field[9]);
            this.CharWingID = int.Parse(field[10]);
            this.EffectID = int.Parse(field[11]);
            this.WingModelIDList.Add(int.Parse(field[12]));
            this.WingModelIDList.Add(int.Parse(field[13]));
            this.WingModelIDList.Add(int.Parse(field[14]));
            this.WingModelIDList.Add(int.Parse(field[15]));
            this.IconPath = field[16];
            this.UnLockItemId = int.Parse(field[17]);
            this.UnLockItemNum = int.Parse(field[18]);
            this.MenuFakeObjID = int.Parse(field[19]);
            this.WingLevel = int.Parse(field[20]);
            this.WingStep = field[21];
            this.AvatarExp = int.Parse(field[22]);
            this.FakeObjEffect = field[23];
            this.HasExtraModel = (field[24].ToUpper().Equals("TRUE") ? true : false);
            this.ExtraModelId = int.Parse(field[25]);
            this.ExtraWingEffectId = int.Parse(field[26]);
            this.ExpireDays = int.Parse(field[27]);
            this.OpenServerDay = int.Parse(field[28]);
            this.IsShowOnUI = (field[29].ToUpper().Equals("TRUE") ? true : false);

            mIsInit = true;
            // Clears the stored row once it is parsed, so Init can parse a stored row only once.
            dataRow = string.Empty;
        }
	}

	/// <summary>
	/// Provider type for this table; all of its behavior comes from
	/// DataInstance&lt;Tab_WingTransmog&gt;.
	/// </summary>
	public class Tab_WingTransmogProvider :DataInstance<Tab_WingTransmog>
    {
		
	}
}
