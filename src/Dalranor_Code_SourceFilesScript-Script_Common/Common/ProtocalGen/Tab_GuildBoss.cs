/*
 * Maps one 45-column tab-separated boss row onto typed fields: four integers, six role ids, three
 * floats for spawn position and facing, and thirty-two item ids. Load parses all of it at once,
 * or, when DataProvider.IsDelayLoad is set, stores the raw row and parses only the ID; Init later
 * parses columns 1 to 44 and clears the row. The eager branch and Init use identical indexes, so
 * both must change together when a column moves.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Shark
{

    /// <summary>
    /// 表 公会Boss
    /// </summary>
    public class Tab_GuildBoss : IDataUnit
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID;

        /// <summary>
        /// Boss等级
        /// </summary>
        public int Level;

        /// <summary>
        /// 开启之消耗
        /// </summary>
        public int OpenExpend;

        /// <summary>
        /// 首次击杀消耗
        /// </summary>
        public int FirstExpend;

        /// <summary>
        /// 职业精英boss
        /// </summary>
		public List<int> RoleBaseIDList = new List<int>();

        /// <summary>
        /// 玩家开启后出现的坐标X
        /// </summary>
        public float PosX;

        /// <summary>
        /// 玩家开启后出现的坐标Z
        /// </summary>
        public float PosZ;

        /// <summary>
        /// 玩家开启后出现的朝向
        /// </summary>
        public float FaceDirection;

        /// <summary>
        /// 套装
        /// </summary>
		public List<int> ShowItemIDList = new List<int>();

        /// <summary>
        /// 字段序列
        /// ID	Boss等级	开启之消耗	首次击杀消耗	职业精英boss	职业精英boss	职业精英boss	职业精英boss	职业精英boss	职业精英boss	玩家开启后出现的坐标X	玩家开启后出现的坐标Z	玩家开启后出现的朝向	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装	套装
        /// int	int	int	int	int	int	int	int	int	int	float	float	float	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int	int
        /// </summary>
        private string dataRow = string.Empty;

        /// <summary>
        /// Set to true by whichever path finishes the full parse.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// 加载数据
        /// </summary>
        public void Load(string dataRow)
        {
            // The flag is read at load time, so each instance follows whichever mode was active
            // when its row arrived.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For "3<tab>10<tab>..." IndexOf finds the tab at 1 and Substring(0, 1) yields
                // "3"; a row without any tab makes Substring throw.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // A row with fewer than 45 columns fails with an index error partway through,
                // leaving earlier fields already set.
                string[] arrayDataRow = dataRow.Split('\t');
            
                ID = int.Parse(arrayDataRow[0]);
                Level = int.Parse(arrayDataRow[1]);
                OpenExpend = int.Parse(arrayDataRow[2]);
                FirstExpend = int.Parse(arrayDataRow[3]);
				// Columns 4 to 9 go into RoleBaseIDList in order, giving six entries indexed 0 to
				// 5.
				RoleBaseIDList.Add(int.Parse(arrayDataRow[4]));
                RoleBaseIDList.Add(int.Parse(arrayDataRow[5]));
                RoleBaseIDList.Add(int.Parse(arrayDataRow[6]));
                RoleBaseIDList.Add(int.Parse(arrayDataRow[7]));
                RoleBaseIDList.Add(int.Parse(arrayDataRow[8]));
                RoleBaseIDList.Add(int.Parse(arrayDataRow[9]));
                // The invariant culture makes "12.5" parse with a dot as the decimal separator
                // whatever the machine's locale, and rejects a comma-decimal value such as "12,5".
                PosX = float.Parse(arrayDataRow[10], CultureInfo.InvariantCulture);
                PosZ = float.Parse(arrayDataRow[11], CultureInfo.InvariantCulture);
                FaceDirection = float.Parse(arrayDataRow[12], CultureInfo.InvariantCulture);
				// Columns 13 to 44 fill ShowItemIDList, giving 44 - 13 + 1 = 32 entries; column 13
				// becomes index 0.
				ShowItemIDList.Add(int.Parse(arrayDataRow[13]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[14]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[15]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[16]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[17]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[18]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[19]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[20]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[21]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[22]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[23]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[24]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[25]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[26]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[27]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[28]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[29]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[30]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[31]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[32]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[33]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[34]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[35]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[36]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[37]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[38]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[39]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[40]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[41]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[42]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[43]));
                ShowItemIDList.Add(int.Parse(arrayDataRow[44]));
				mIsInit = true;
            }
        }

        /// <summary>
        /// Returns the key taken from column 0, available in both load modes.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Completes a deferred load by parsing every column after the ID from the stored row.
        /// </summary>
        private void Init()
        {
            // Splits the row kept by Load; it must run before dataRow is cleared at the end of
            // this method.
            string[] arrayDataRow = dataRow.Split('\t');
            
            // Index 0 is skipped because the ID is already set.
            Level = int.Parse(arrayDataRow[1]);
            OpenExpend = int.Parse(arrayDataRow[2]);
            FirstExpend = int.Parse(arrayDataRow[3]);
            // Same six role columns as in Load, appended in the same order.
            RoleBaseIDList.Add(int.Parse(arrayDataRow[4]));
            RoleBaseIDList.Add(int.Parse(arrayDataRow[5]));
            RoleBaseIDList.Add(int.Parse(arrayDataRow[6]));
            RoleBaseIDList.Add(int.Parse(arrayDataRow[7]));
            RoleBaseIDList.Add(int.Parse(arrayDataRow[8]));
            RoleBaseIDList.Add(int.Parse(arrayDataRow[9]));
            // Float columns again use the invariant culture so deferred parsing reads the same
            // values as eager parsing.
            PosX = float.Parse(arrayDataRow[10], CultureInfo.InvariantCulture);
            PosZ = float.Parse(arrayDataRow[11], CultureInfo.InvariantCulture);
            FaceDirection = float.Parse(arrayDataRow[12], CultureInfo.InvariantCulture);
            // Same thirty-two item columns, appended in order; the lists are never cleared before
            // appending.
            ShowItemIDList.Add(int.Parse(arrayDataRow[13]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[14]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[15]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[16]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[17]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[18]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[19]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[20]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[21]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[22]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[23]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[24]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[25]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[26]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[27]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[28]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[29]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[30]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[31]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[32]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[33]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[34]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[35]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[36]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[37]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[38]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[39]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[40]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[41]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[42]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[43]));
            ShowItemIDList.Add(int.Parse(arrayDataRow[44]));
			// Marks the record as fully parsed before the raw text is dropped.
			mIsInit = true;
            // Releases the stored row; a second call would split an empty string and fail at index
            // 1.
            this.dataRow = string.Empty;
        }
    }

    /// <summary>
    /// 表 公会Boss
    /// </summary>
    public class Tab_GuildBossProvider : DataInstance<Tab_GuildBoss>
    {
    }
}
