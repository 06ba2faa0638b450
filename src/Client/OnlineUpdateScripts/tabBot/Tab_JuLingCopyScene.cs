namespace Shark
{
    using System;
    using System.Collections.Generic;

    public class Tab_JuLingCopyScene : IDataUnit
    {
        public int Id;
        public List<int> MonsterIDList = new List<int>();
        public List<float> MonsterPosXList = new List<float>();
        public List<float> MonsterPosZList = new List<float>();
        public List<float> MonsterRotationList = new List<float>();
        public List<int> ImapactList = new List<int>();
        public List<int> BuffMonsterIdList = new List<int>();

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] cols = dataRow.Split('\t');
        				Id = int.Parse(cols[0]);
        				MonsterIDList.Add(int.Parse(cols[1]));
        				MonsterIDList.Add(int.Parse(cols[2]));
        				MonsterIDList.Add(int.Parse(cols[3]));
        				MonsterIDList.Add(int.Parse(cols[4]));
        				MonsterIDList.Add(int.Parse(cols[5]));
        				MonsterIDList.Add(int.Parse(cols[6]));
        				MonsterIDList.Add(int.Parse(cols[7]));
        				MonsterIDList.Add(int.Parse(cols[8]));
        				MonsterIDList.Add(int.Parse(cols[9]));
        				MonsterIDList.Add(int.Parse(cols[10]));
        				MonsterIDList.Add(int.Parse(cols[11]));
        				MonsterIDList.Add(int.Parse(cols[12]));
        				MonsterIDList.Add(int.Parse(cols[13]));
        				MonsterIDList.Add(int.Parse(cols[14]));
        				MonsterIDList.Add(int.Parse(cols[15]));
        				MonsterIDList.Add(int.Parse(cols[16]));
        				MonsterPosXList.Add(float.Parse(cols[17]));
        				MonsterPosZList.Add(float.Parse(cols[18]));
        				MonsterRotationList.Add(float.Parse(cols[19]));
        				MonsterPosXList.Add(float.Parse(cols[20]));
        				MonsterPosZList.Add(float.Parse(cols[21]));
        				MonsterRotationList.Add(float.Parse(cols[22]));
        				MonsterPosXList.Add(float.Parse(cols[23]));
        				MonsterPosZList.Add(float.Parse(cols[24]));
        				MonsterRotationList.Add(float.Parse(cols[25]));
        				MonsterPosXList.Add(float.Parse(cols[26]));
        				MonsterPosZList.Add(float.Parse(cols[27]));
        				MonsterRotationList.Add(float.Parse(cols[28]));
        				MonsterPosXList.Add(float.Parse(cols[29]));
        				MonsterPosZList.Add(float.Parse(cols[30]));
        				MonsterRotationList.Add(float.Parse(cols[31]));
        				MonsterPosXList.Add(float.Parse(cols[32]));
        				MonsterPosZList.Add(float.Parse(cols[33]));
        				MonsterRotationList.Add(float.Parse(cols[34]));
        				MonsterPosXList.Add(float.Parse(cols[35]));
        				MonsterPosZList.Add(float.Parse(cols[36]));
        				MonsterRotationList.Add(float.Parse(cols[37]));
        				MonsterPosXList.Add(float.Parse(cols[38]));
        				MonsterPosZList.Add(float.Parse(cols[39]));
        				MonsterRotationList.Add(float.Parse(cols[40]));
        				MonsterPosXList.Add(float.Parse(cols[41]));
        				MonsterPosZList.Add(float.Parse(cols[42]));
        				MonsterRotationList.Add(float.Parse(cols[43]));
        				MonsterPosXList.Add(float.Parse(cols[44]));
        				MonsterPosZList.Add(float.Parse(cols[45]));
        				MonsterRotationList.Add(float.Parse(cols[46]));
        				MonsterPosXList.Add(float.Parse(cols[47]));
        				MonsterPosZList.Add(float.Parse(cols[48]));
        				MonsterRotationList.Add(float.Parse(cols[49]));
        				MonsterPosXList.Add(float.Parse(cols[50]));
        				MonsterPosZList.Add(float.Parse(cols[51]));
        				MonsterRotationList.Add(float.Parse(cols[52]));
        				MonsterPosXList.Add(float.Parse(cols[53]));
        				MonsterPosZList.Add(float.Parse(cols[54]));
        				MonsterRotationList.Add(float.Parse(cols[55]));
        				MonsterPosXList.Add(float.Parse(cols[56]));
        				MonsterPosZList.Add(float.Parse(cols[57]));
        				MonsterRotationList.Add(float.Parse(cols[58]));
        				MonsterPosXList.Add(float.Parse(cols[59]));
        				MonsterPosZList.Add(float.Parse(cols[60]));
        				MonsterRotationList.Add(float.Parse(cols[61]));
        				MonsterPosXList.Add(float.Parse(cols[62]));
        				MonsterPosZList.Add(float.Parse(cols[63]));
        				MonsterRotationList.Add(float.Parse(cols[64]));
        				ImapactList.Add(int.Parse(cols[65]));
        				ImapactList.Add(int.Parse(cols[66]));
        				ImapactList.Add(int.Parse(cols[67]));
        				ImapactList.Add(int.Parse(cols[68]));
        				ImapactList.Add(int.Parse(cols[69]));
        				BuffMonsterIdList.Add(int.Parse(cols[70]));
        				BuffMonsterIdList.Add(int.Parse(cols[71]));
        				BuffMonsterIdList.Add(int.Parse(cols[72]));
        				BuffMonsterIdList.Add(int.Parse(cols[73]));
        				BuffMonsterIdList.Add(int.Parse(cols[74]));
        				mIsInit = true; 
            }
        }

        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] cols = dataRow.Split('\t');
            MonsterIDList.Add(int.Parse(cols[1]));
            MonsterIDList.Add(int.Parse(cols[2]));
            MonsterIDList.Add(int.Parse(cols[3]));
            MonsterIDList.Add(int.Parse(cols[4]));
            MonsterIDList.Add(int.Parse(cols[5]));
            MonsterIDList.Add(int.Parse(cols[6]));
            MonsterIDList.Add(int.Parse(cols[7]));
            MonsterIDList.Add(int.Parse(cols[8]));
            MonsterIDList.Add(int.Parse(cols[9]));
            MonsterIDList.Add(int.Parse(cols[10]));
            MonsterIDList.Add(int.Parse(cols[11]));
            MonsterIDList.Add(int.Parse(cols[12]));
            MonsterIDList.Add(int.Parse(cols[13]));
            MonsterIDList.Add(int.Parse(cols[14]));
            MonsterIDList.Add(int.Parse(cols[15]));
            MonsterIDList.Add(int.Parse(cols[16]));
            MonsterPosXList.Add(float.Parse(cols[17]));
            MonsterPosZList.Add(float.Parse(cols[18]));
            MonsterRotationList.Add(float.Parse(cols[19]));
            MonsterPosXList.Add(float.Parse(cols[20]));
            MonsterPosZList.Add(float.Parse(cols[21]));
            MonsterRotationList.Add(float.Parse(cols[22]));
            MonsterPosXList.Add(float.Parse(cols[23]));
            MonsterPosZList.Add(float.Parse(cols[24]));
            MonsterRotationList.Add(float.Parse(cols[25]));
            MonsterPosXList.Add(float.Parse(cols[26]));
            MonsterPosZList.Add(float.Parse(cols[27]));
            MonsterRotationList.Add(float.Parse(cols[28]));
            MonsterPosXList.Add(float.Parse(cols[29]));
            MonsterPosZList.Add(float.Parse(cols[30]));
            MonsterRotationList.Add(float.Parse(cols[31]));
            MonsterPosXList.Add(float.Parse(cols[32]));
            MonsterPosZList.Add(float.Parse(cols[33]));
            MonsterRotationList.Add(float.Parse(cols[34]));
            MonsterPosXList.Add(float.Parse(cols[35]));
            MonsterPosZList.Add(float.Parse(cols[36]));
            MonsterRotationList.Add(float.Parse(cols[37]));
            MonsterPosXList.Add(float.Parse(cols[38]));
            MonsterPosZList.Add(float.Parse(cols[39]));
            MonsterRotationList.Add(float.Parse(cols[40]));
            MonsterPosXList.Add(float.Parse(cols[41]));
            MonsterPosZList.Add(float.Parse(cols[42]));
            MonsterRotationList.Add(float.Parse(cols[43]));
            MonsterPosXList.Add(float.Parse(cols[44]));
            MonsterPosZList.Add(float.Parse(cols[45]));
            MonsterRotationList.Add(float.Parse(cols[46]));
            MonsterPosXList.Add(float.Parse(cols[47]));
            MonsterPosZList.Add(float.Parse(cols[48]));
            MonsterRotationList.Add(float.Parse(cols[49]));
            MonsterPosXList.Add(float.Parse(cols[50]));
            MonsterPosZList.Add(float.Parse(cols[51]));
            MonsterRotationList.Add(float.Parse(cols[52]));
            MonsterPosXList.Add(float.Parse(cols[53]));
            MonsterPosZList.Add(float.Parse(cols[54]));
            MonsterRotationList.Add(float.Parse(cols[55]));
            MonsterPosXList.Add(float.Parse(cols[56]));
            MonsterPosZList.Add(float.Parse(cols[57]));
            MonsterRotationList.Add(float.Parse(cols[58]));
            MonsterPosXList.Add(float.Parse(cols[59]));
            MonsterPosZList.Add(float.Parse(cols[60]));
            MonsterRotationList.Add(float.Parse(cols[61]));
            MonsterPosXList.Add(float.Parse(cols[62]));
            MonsterPosZList.Add(float.Parse(cols[63]));
            MonsterRotationList.Add(float.Parse(cols[64]));
            ImapactList.Add(int.Parse(cols[65]));
            ImapactList.Add(int.Parse(cols[66]));
            ImapactList.Add(int.Parse(cols[67]));
            ImapactList.Add(int.Parse(cols[68]));
            ImapactList.Add(int.Parse(cols[69]));
            BuffMonsterIdList.Add(int.Parse(cols[70]));
            BuffMonsterIdList.Add(int.Parse(cols[71]));
            BuffMonsterIdList.Add(int.Parse(cols[72]));
            BuffMonsterIdList.Add(int.Parse(cols[73]));
            BuffMonsterIdList.Add(int.Parse(cols[74]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
