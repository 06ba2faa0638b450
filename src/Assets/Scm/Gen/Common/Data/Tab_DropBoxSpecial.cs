/*
 * Maps one 68-column tab-separated row onto a Tab_DropBoxSpecial: single drop-table and level
 * columns become int fields, and six runs of adjacent columns are appended into the six lists.
 * Load parses everything up front unless DataProvider.IsDelayLoad is set, in which case it parses
 * only ID and keeps the row for the private Init, which repeats the same column mapping. Every
 * column is read with int.Parse, so every cell from index 0 to 67 must hold an integer.
 */
namespace Shark
{
    using System;

    using System.Collections.Generic;

    /// <summary>
    /// Tab_DropBoxSpecial接口
    /// </summary>
    public class Tab_DropBoxSpecial : IDataUnit
    {

        /// <summary>
        /// Becomes true once every column has been parsed, by the full Load or by Init; a delayed
        /// Load leaves it false.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// 跳跃段落读列
        /// </summary>
        public List<int> FestivalDropBossList = new List<int>();
        /// <summary>
        /// FestivalDropBossTwoList and FestivalDropBossThreeList each receive seven values,
        /// FestivalDropBossFourList sixteen, and the two WanGu lists two values each.
        /// </summary>
        public List<int> FestivalDropBossTwoList = new List<int>();
        public List<int> FestivalDropBossThreeList = new List<int>();
        public List<int> FestivalDropBossFourList = new List<int>();
        public List<int> WanGuMonsterDropIdList = new List<int>();
        public List<int> WanGuBossDropIdList = new List<int>();
        /// <summary>
        /// 主键ID
        /// </summary>
        public int ID;
        /// <summary>
        /// 通用掉落表
        /// </summary>
        public int CommonDropBoxId;
        /// <summary>
        /// 转职掉落表非BOSS
        /// </summary>
        public int ZhuanZhiDropBox;
        /// <summary>
        /// 转职指定等级
        /// </summary>
        public int ZhuanZhiLvl;
        /// <summary>
        /// 采集道具掉落表
        /// </summary>
        public int CollectDropId;
        /// <summary>
        /// 年兽掉落表3(合成道具)
        /// </summary>
        public int FestivalDrop;
        /// <summary>
        /// 年兽掉落表2(可获取30经验)
        /// </summary>
        public int FestivalDropTwo;
        /// <summary>
        /// 年兽掉落表1(每只年兽单独概率)
        /// </summary>
        public int FestivalDropThree;
        /// <summary>
        /// 武器升阶掉落表
        /// </summary>
        public int FestivalDropFour;
        /// <summary>
        /// 无主武器掉落表
        /// </summary>
        public int WuZhuanDrop;
        /// <summary>
        /// 采集BOSS掉落出啊
        /// </summary>
        public int BossCollectDropId;
        /// <summary>
        /// 六转转职掉落表
        /// </summary>
        public int SixZhuanZhiDropBox;
        /// <summary>
        /// 六转转职等级
        /// </summary>
        public int SixZhuanZhiLvl;
        /// <summary>
        /// 七转转职等级
        /// </summary>
        public int SevenZhuanZhiLevel;
        /// <summary>
        /// 七转转职掉落表
        /// </summary>
        public int SevenZhuanZhiDropBox;
        /// <summary>
        /// 八转转职等级
        /// </summary>
        public int EightZhuanZhiLevel;
        /// <summary>
        /// 八转转职掉落表
        /// </summary>
        public int EightZhuanZhiDropBox;
        /// <summary>
        /// 八转转职BOSS掉落表
        /// </summary>
        public int EightDropBoxBoss;

        /// <summary>
        /// 读一行数据
        /// </summary>
        public void Load(string dataRow)
        {
            // DataProvider.IsDelayLoad is read on each call, so its value at the moment Load runs
            // decides whether this instance is parsed now or deferred.
            if(DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // In delayed mode every field other than ID keeps its default: ints stay 0 and the
                // six lists stay empty until Init runs.
                ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }
            // Split keeps empty entries, so an empty cell reaches int.Parse as "" and throws
            // FormatException; the row needs at least 68 columns or indexing past the end throws
            // IndexOutOfRangeException.
            string[] dataValues = dataRow.Split('\t');
            ID = int.Parse(dataValues[0]);
            // Columns 1 to 9 are single integers read straight into fields, in column order.
            CommonDropBoxId = int.Parse(dataValues[1]);
            ZhuanZhiDropBox = int.Parse(dataValues[2]);
            ZhuanZhiLvl = int.Parse(dataValues[3]);
            CollectDropId = int.Parse(dataValues[4]);
            FestivalDrop = int.Parse(dataValues[5]);
            FestivalDropTwo = int.Parse(dataValues[6]);
            FestivalDropThree = int.Parse(dataValues[7]);
            FestivalDropFour = int.Parse(dataValues[8]);
            WuZhuanDrop = int.Parse(dataValues[9]);
            // Columns 10 through 25 form the first run: sixteen values appended to
            // FestivalDropBossList in column order, so list index i holds column 10 + i, for
            // example index 3 is column 13.
            FestivalDropBossList.Add(int.Parse(dataValues[10]));
            FestivalDropBossList.Add(int.Parse(dataValues[11]));
            FestivalDropBossList.Add(int.Parse(dataValues[12]));
            FestivalDropBossList.Add(int.Parse(dataValues[13]));
            FestivalDropBossList.Add(int.Parse(dataValues[14]));
            FestivalDropBossList.Add(int.Parse(dataValues[15]));
            FestivalDropBossList.Add(int.Parse(dataValues[16]));
            FestivalDropBossList.Add(int.Parse(dataValues[17]));
            FestivalDropBossList.Add(int.Parse(dataValues[18]));
            FestivalDropBossList.Add(int.Parse(dataValues[19]));
            FestivalDropBossList.Add(int.Parse(dataValues[20]));
            FestivalDropBossList.Add(int.Parse(dataValues[21]));
            FestivalDropBossList.Add(int.Parse(dataValues[22]));
            FestivalDropBossList.Add(int.Parse(dataValues[23]));
            FestivalDropBossList.Add(int.Parse(dataValues[24]));
            FestivalDropBossList.Add(int.Parse(dataValues[25]));
            // Columns 26 through 32 give seven values to FestivalDropBossTwoList; index i here is
            // column 26 + i.
            FestivalDropBossTwoList.Add(int.Parse(dataValues[26]));
            FestivalDropBossTwoList.Add(int.Parse(dataValues[27]));
            FestivalDropBossTwoList.Add(int.Parse(dataValues[28]));
            FestivalDropBossTwoList.Add(int.Parse(dataValues[29]));
            FestivalDropBossTwoList.Add(int.Parse(dataValues[30]));
            FestivalDropBossTwoList.Add(int.Parse(dataValues[31]));
            FestivalDropBossTwoList.Add(int.Parse(dataValues[32]));
            // Columns 33 through 39 give seven values to FestivalDropBossThreeList, index i being
            // column 33 + i.
            FestivalDropBossThreeList.Add(int.Parse(dataValues[33]));
            FestivalDropBossThreeList.Add(int.Parse(dataValues[34]));
            FestivalDropBossThreeList.Add(int.Parse(dataValues[35]));
            FestivalDropBossThreeList.Add(int.Parse(dataValues[36]));
            FestivalDropBossThreeList.Add(int.Parse(dataValues[37]));
            FestivalDropBossThreeList.Add(int.Parse(dataValues[38]));
            FestivalDropBossThreeList.Add(int.Parse(dataValues[39]));
            // Columns 40 through 55 give sixteen values to FestivalDropBossFourList, index i being
            // column 40 + i, so the last entry, index 15, is column 55.
            FestivalDropBossFourList.Add(int.Parse(dataValues[40]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[41]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[42]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[43]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[44]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[45]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[46]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[47]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[48]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[49]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[50]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[51]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[52]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[53]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[54]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[55]));
            // Column 56 sits between the festival runs and the WanGu pairs and is a single value,
            // not a list entry.
            BossCollectDropId = int.Parse(dataValues[56]);
            // Columns 57 and 58 become WanGuMonsterDropIdList[0] and [1].
            WanGuMonsterDropIdList.Add(int.Parse(dataValues[57]));
            WanGuMonsterDropIdList.Add(int.Parse(dataValues[58]));
            // Columns 59 and 60 become WanGuBossDropIdList[0] and [1].
            WanGuBossDropIdList.Add(int.Parse(dataValues[59]));
            WanGuBossDropIdList.Add(int.Parse(dataValues[60]));
            // Columns 61 to 67 are single fields; column 67 is the last one read, so anything
            // after it is ignored.
            SixZhuanZhiDropBox = int.Parse(dataValues[61]);
            SixZhuanZhiLvl = int.Parse(dataValues[62]);
            SevenZhuanZhiLevel = int.Parse(dataValues[63]);
            SevenZhuanZhiDropBox = int.Parse(dataValues[64]);
            EightZhuanZhiLevel = int.Parse(dataValues[65]);
            EightZhuanZhiDropBox = int.Parse(dataValues[66]);
            EightDropBoxBoss = int.Parse(dataValues[67]);
            // If any int.Parse above throws, mIsInit stays false, but the fields and lists
            // assigned before the failing column keep their new values.
            mIsInit = true;
        }

        /// <summary>
        /// ID is set in both branches of Load, so GetId returns the key even while the rest of the
        /// row is deferred.
        /// </summary>
        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Reads dataRow, which only a delayed Load fills; it applies the same column indices as
        /// Load but skips column 0 because ID is already set.
        /// </summary>
        private void Init()
        {
            // If dataRow is empty, for instance after an earlier Init, Split yields one empty
            // element and the read of dataValues[1] throws IndexOutOfRangeException before any
            // list is touched.
            string[] dataValues = dataRow.Split('\t');
            CommonDropBoxId = int.Parse(dataValues[1]);
            ZhuanZhiDropBox = int.Parse(dataValues[2]);
            ZhuanZhiLvl = int.Parse(dataValues[3]);
            CollectDropId = int.Parse(dataValues[4]);
            FestivalDrop = int.Parse(dataValues[5]);
            FestivalDropTwo = int.Parse(dataValues[6]);
            FestivalDropThree = int.Parse(dataValues[7]);
            FestivalDropFour = int.Parse(dataValues[8]);
            WuZhuanDrop = int.Parse(dataValues[9]);
            // Same sixteen-value run as in Load, columns 10 to 25; entries go after whatever the
            // list already holds, so index i matches column 10 + i only if the list started empty.
            FestivalDropBossList.Add(int.Parse(dataValues[10]));
            FestivalDropBossList.Add(int.Parse(dataValues[11]));
            FestivalDropBossList.Add(int.Parse(dataValues[12]));
            FestivalDropBossList.Add(int.Parse(dataValues[13]));
            FestivalDropBossList.Add(int.Parse(dataValues[14]));
            FestivalDropBossList.Add(int.Parse(dataValues[15]));
            FestivalDropBossList.Add(int.Parse(dataValues[16]));
            FestivalDropBossList.Add(int.Parse(dataValues[17]));
            FestivalDropBossList.Add(int.Parse(dataValues[18]));
            FestivalDropBossList.Add(int.Parse(dataValues[19]));
            FestivalDropBossList.Add(int.Parse(dataValues[20]));
            FestivalDropBossList.Add(int.Parse(dataValues[21]));
            FestivalDropBossList.Add(int.Parse(dataValues[22]));
            FestivalDropBossList.Add(int.Parse(dataValues[23]));
            FestivalDropBossList.Add(int.Parse(dataValues[24]));
            FestivalDropBossList.Add(int.Parse(dataValues[25]));
            // Columns 26 to 32 again go to FestivalDropBossTwoList, matching Load.
            FestivalDropBossTwoList.Add(int.Parse(dataValues[26]));
            FestivalDropBossTwoList.Add(int.Parse(dataValues[27]));
            FestivalDropBossTwoList.Add(int.Parse(dataValues[28]));
            FestivalDropBossTwoList.Add(int.Parse(dataValues[29]));
            FestivalDropBossTwoList.Add(int.Parse(dataValues[30]));
            FestivalDropBossTwoList.Add(int.Parse(dataValues[31]));
            FestivalDropBossTwoList.Add(int.Parse(dataValues[32]));
            // Columns 33 to 39 go to FestivalDropBossThreeList, matching Load.
            FestivalDropBossThreeList.Add(int.Parse(dataValues[33]));
            FestivalDropBossThreeList.Add(int.Parse(dataValues[34]));
            FestivalDropBossThreeList.Add(int.Parse(dataValues[35]));
            FestivalDropBossThreeList.Add(int.Parse(dataValues[36]));
            FestivalDropBossThreeList.Add(int.Parse(dataValues[37]));
            FestivalDropBossThreeList.Add(int.Parse(dataValues[38]));
            FestivalDropBossThreeList.Add(int.Parse(dataValues[39]));
            // Columns 40 to 55 go to FestivalDropBossFourList, sixteen entries as in Load.
            FestivalDropBossFourList.Add(int.Parse(dataValues[40]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[41]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[42]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[43]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[44]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[45]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[46]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[47]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[48]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[49]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[50]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[51]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[52]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[53]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[54]));
            FestivalDropBossFourList.Add(int.Parse(dataValues[55]));
            // BossCollectDropId and the WanGu pairs at columns 57–58 and 59–60 mirror Load
            // exactly; a change to a column index has to be made in both methods or delayed and
            // immediate loading will disagree.
            BossCollectDropId = int.Parse(dataValues[56]);
            WanGuMonsterDropIdList.Add(int.Parse(dataValues[57]));
            WanGuMonsterDropIdList.Add(int.Parse(dataValues[58]));
            WanGuBossDropIdList.Add(int.Parse(dataValues[59]));
            WanGuBossDropIdList.Add(int.Parse(dataValues[60]));
            // Same closing single fields, columns 61 to 67.
            SixZhuanZhiDropBox = int.Parse(dataValues[61]);
            SixZhuanZhiLvl = int.Parse(dataValues[62]);
            SevenZhuanZhiLevel = int.Parse(dataValues[63]);
            SevenZhuanZhiDropBox = int.Parse(dataValues[64]);
            EightZhuanZhiLevel = int.Parse(dataValues[65]);
            EightZhuanZhiDropBox = int.Parse(dataValues[66]);
            EightDropBoxBoss = int.Parse(dataValues[67]);
            // A parse failure anywhere above leaves mIsInit false and dataRow still holding the
            // row, because both are only updated after the last column succeeds.
            mIsInit = true;
            dataRow = string.Empty; //释放内存
        }

        /// <summary>
        /// Holds the full row only between a delayed Load and a completed Init; otherwise it is
        /// empty.
        /// </summary>
        private string dataRow = string.Empty;
    }

    /// <summary>
    /// Tab_DropBoxSpecial实例类
    /// </summary>
    public class Tab_DropBoxSpecialProvider : DataInstance<Tab_DropBoxSpecial>
    {	

    }
}
