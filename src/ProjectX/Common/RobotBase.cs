/*
 * Maps one eighteen-column tab-separated row to a robot template: ids, a combat range kept as
 * 64-bit values, appearance ids, realm, wing and eight passive skill ids. Load parses the row at
 * once, or in delay-load mode stores it and keeps only the leading ID; Init parses the other
 * columns and clears the stored text. Column order differs from field declaration order: Wing is
 * column 9 and the skills are columns 10 to 17.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_RobotBase : IDataUnit
    {
        public int ID;											//ID
        public int RoleId;										//ID
        public int MenPai;			//门派信息
        /// <summary>
        /// Columns 3 and 4 give the lower and upper combat values as Int64, so values above the
        /// Int32 range parse.
        /// </summary>
        public long MinRobotCombat;			//机器人最小战力
        public long MaxRobotCombat;			//机器人最大战力
        public int HairModelID;			//发型
        public int WeaponModelID;			//武器
        public int FaceId;			//脸
        public int Realm;			//境界
        /// <summary>
        /// Gets eight entries per parse, from columns 10 to 17 in order; it is appended to and
        /// never cleared.
        /// </summary>
        public System.Collections.Generic.List<int> PassiveSkillList = new System.Collections.Generic.List<int>();
        public int Wing;			//翅膀id

        private string dataRow = String.Empty;
        private bool mIsInit = false;

        //数据加载
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here; the remaining columns wait in
                // dataRow.
                this.ID = Int32.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            string[] sArray = dataRow.Split(new char[]{'\t'});

            this.ID = Int32.Parse(sArray[0]);
            this.RoleId = Int32.Parse( sArray[1] );
            this.MenPai = Int32.Parse(sArray[2]);
            this.MinRobotCombat = Int64.Parse(sArray[3]);
            this.MaxRobotCombat = Int64.Parse(sArray[4]);
            this.HairModelID = Int32.Parse(sArray[5]);
            this.WeaponModelID = Int32.Parse(sArray[6]);
            this.FaceId = Int32.Parse(sArray[7]);
            this.Realm = Int32.Parse(sArray[8]);
            // Wing is read from column 9, before the skill columns, even though its field is
            // declared after PassiveSkillList.
            this.Wing = Int32.Parse(sArray[9]);
            PassiveSkillList.Add(Int32.Parse(sArray[10]));
            PassiveSkillList.Add(Int32.Parse(sArray[11]));
            PassiveSkillList.Add(Int32.Parse(sArray[12]));
            PassiveSkillList.Add(Int32.Parse(sArray[13]));
            PassiveSkillList.Add(Int32.Parse(sArray[14]));
            PassiveSkillList.Add(Int32.Parse(sArray[15]));
            PassiveSkillList.Add(Int32.Parse(sArray[16]));
            PassiveSkillList.Add(Int32.Parse(sArray[17]));

            mIsInit = true;
        }

        public int GetId( )
        {
            return ID;
        }

        private void Init()
        {
            // Works on the row saved by Load in delay mode and skips column 0, whose ID is already
            // set.
            string[] sArray = dataRow.Split(new char[]{'\t'});

            this.RoleId = Int32.Parse( sArray[1] );
            this.MenPai = Int32.Parse(sArray[2]);
            this.MinRobotCombat = Int64.Parse(sArray[3]);
            this.MaxRobotCombat = Int64.Parse(sArray[4]);
            this.HairModelID = Int32.Parse(sArray[5]);
            this.WeaponModelID = Int32.Parse(sArray[6]);
            this.FaceId = Int32.Parse(sArray[7]);
            this.Realm = Int32.Parse(sArray[8]);
            this.Wing = Int32.Parse(sArray[9]);
            PassiveSkillList.Add(Int32.Parse(sArray[10]));
            PassiveSkillList.Add(Int32.Parse(sArray[11]));
            PassiveSkillList.Add(Int32.Parse(sArray[12]));
            PassiveSkillList.Add(Int32.Parse(sArray[13]));
            PassiveSkillList.Add(Int32.Parse(sArray[14]));
            PassiveSkillList.Add(Int32.Parse(sArray[15]));
            PassiveSkillList.Add(Int32.Parse(sArray[16]));
            PassiveSkillList.Add(Int32.Parse(sArray[17]));

            mIsInit = true;
            dataRow = String.Empty;
        }
    }
}//namespace Shark
