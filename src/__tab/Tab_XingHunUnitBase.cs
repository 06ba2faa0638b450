/*
 * Holds one row of a 21-column tab-separated table as scalar fields plus two pairs of parallel
 * lists: two unlock type/parameter entries and three attribute id/value entries. Load parses the
 * whole row at once. When DataProvider.IsDelayLoad is set, it instead keeps the raw text and
 * parses only ID, and Init later parses the rest from that stored text. Both paths read columns by
 * fixed index, so the source table's column order must match these positions.
 */
using System.Collections.Generic;
namespace Shark
{
    public class Tab_XingHunUnitBase:IDataUnit
    {
        public int ID;//SoulStarID 
        public string Name;// 图鉴名字 
        public int ItemId;// 道具ID 
        public string NameIcon;// 图鉴图标 
        public string StarSoulName;// StarSoulName 
        public string EffectPath;// 特效美术资源 
        public int MenPai;// 门派ID 
        public int FakeObjId;// 模型ID 
        public int CharXingHunId;// 角色对应形象ID 
        public int EffectIndex;// 特效 
        public List<int> UnLockTypeList = new List<int>();// 解锁类型 
        public List<int> UnLockParamList = new List<int>();// 解锁参数 
        public int UnlockDescStrId;// 解锁描述 
        public List<int> AttrIdList = new List<int>();// 星位属性1 
        public List<int> AttrValueList = new List<int>();// 星位属性1 
        /// <summary>
        /// Holds the raw row only between a delay-path Load and Init; it stays empty on the eager
        /// path.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True after an eager Load or after Init; false while a delay-loaded row has only its ID.
        /// </summary>
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad){ 
			    // The parameter shadows the field, so this. is needed to store the row.
			    this.dataRow = dataRow;
                // ID is the text before the first tab. A row with no tab makes IndexOf return -1
                // and Substring throw ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            // The string's first char is a tab, so this splits on tabs. A row with fewer than 21
            // columns throws IndexOutOfRangeException at the first missing index.
            string[] fields = dataRow.Split("\t"[0]);
            ID = int.Parse(fields[0]);
            Name = fields[1];
            ItemId = int.Parse(fields[2]);
            NameIcon = fields[3];
            StarSoulName = fields[4];
            EffectPath = fields[5];
            MenPai = int.Parse(fields[6]);
            FakeObjId = int.Parse(fields[7]);
            CharXingHunId = int.Parse(fields[8]);
            EffectIndex = int.Parse(fields[9]);
            // Columns 10 to 13 alternate type and parameter, so UnLockTypeList[i] pairs with
            // UnLockParamList[i]. Add appends, so each list holds two entries only if filled once.
            UnLockTypeList.Add(int.Parse(fields[10]));
            UnLockParamList.Add(int.Parse(fields[11]));
            UnLockTypeList.Add(int.Parse(fields[12]));
            UnLockParamList.Add(int.Parse(fields[13]));
            UnlockDescStrId = int.Parse(fields[14]);
            // Columns 15 to 20 give three attribute id/value pairs; for example, columns 17 and 18
            // become AttrIdList[1] and AttrValueList[1].
            AttrIdList.Add(int.Parse(fields[15]));
            AttrValueList.Add(int.Parse(fields[16]));
            AttrIdList.Add(int.Parse(fields[17]));
            AttrValueList.Add(int.Parse(fields[18]));
            AttrIdList.Add(int.Parse(fields[19]));
            AttrValueList.Add(int.Parse(fields[20]));
            mIsInit = true;
        }
        public int GetId() { return ID; }

	
        /// <summary>
        /// Finishes a delay-loaded row from the stored text using the same indices as Load,
        /// skipping column 0 because ID is already set, then resets dataRow to empty.
        /// </summary>
        private void Init()
        {
            string[] fields = dataRow.Split("\t"[0]);
            Name = fields[1];
            ItemId = int.Parse(fields[2]);
            NameIcon = fields[3];
            StarSoulName = fields[4];
            EffectPath = fields[5];
            MenPai = int.Parse(fields[6]);
            FakeObjId = int.Parse(fields[7]);
            CharXingHunId = int.Parse(fields[8]);
            EffectIndex = int.Parse(fields[9]);
            UnLockTypeList.Add(int.Parse(fields[10]));
            UnLockParamList.Add(int.Parse(fields[11]));
            UnLockTypeList.Add(int.Parse(fields[12]));
            UnLockParamList.Add(int.Parse(fields[13]));
            UnlockDescStrId = int.Parse(fields[14]);
            AttrIdList.Add(int.Parse(fields[15]));
            AttrValueList.Add(int.Parse(fields[16]));
            AttrIdList.Add(int.Parse(fields[17]));
            AttrValueList.Add(int.Parse(fields[18]));
            AttrIdList.Add(int.Parse(fields[19]));
            AttrValueList.Add(int.Parse(fields[20]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
