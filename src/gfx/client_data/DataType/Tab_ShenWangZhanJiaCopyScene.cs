using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class Tab_ShenWangZhanJiaCopyScene : IDataUnit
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
				string[] data = dataRow.Split('\t');
				Id = int.Parse(data[0]);
				MonsterIDList.Add(int.Parse(data[1]));
MonsterIDList.Add(int.Parse(data[2]));
MonsterIDList.Add(int.Parse(data[3]));
MonsterIDList.Add(int.Parse(data[4]));
MonsterIDList.Add(int.Parse(data[5]));
MonsterIDList.Add(int.Parse(data[6]));
MonsterIDList.Add(int.Parse(data[7]));
MonsterIDList.Add(int.Parse(data[8]));
MonsterIDList.Add(int.Parse(data[9]));
MonsterIDList.Add(int.Parse(data[10]));
MonsterIDList.Add(int.Parse(data[11]));
MonsterIDList.Add(int.Parse(data[12]));
MonsterIDList.Add(int.Parse(data[13]));
MonsterIDList.Add(int.Parse(data[14]));
MonsterIDList.Add(int.Parse(data[15]));
MonsterIDList.Add(int.Parse(data[16]));
MonsterPosXList.Add(float.Parse(data[17]));
MonsterPosZList.Add(float.Parse(data[18]));
MonsterRotationList.Add(float.Parse(data[19]));
MonsterPosXList.Add(float.Parse(data[20]));
MonsterPosZList.Add(float.Parse(data[21]));
MonsterRotationList.Add(float.Parse(data[22]));
MonsterPosXList.Add(float.Parse(data[23]));
MonsterPosZList.Add(float.Parse(data[24]));
MonsterRotationList.Add(float.Parse(data[25]));
MonsterPosXList.Add(float.Parse(data[26]));
MonsterPosZList.Add(float.Parse(data[27]));
MonsterRotationList.Add(float.Parse(data[28]));
MonsterPosXList.Add(float.Parse(data[29]));
MonsterPosZList.Add(float.Parse(data[30]));
MonsterRotationList.Add(float.Parse(data[31]));
MonsterPosXList.Add(float.Parse(data[32]));
MonsterPosZList.Add(float.Parse(data[33]));
MonsterRotationList.Add(float.Parse(data[34]));
MonsterPosXList.Add(float.Parse(data[35]));
MonsterPosZList.Add(float.Parse(data[36]));
MonsterRotationList.Add(float.Parse(data[37]));
MonsterPosXList.Add(float.Parse(data[38]));
MonsterPosZList.Add(float.Parse(data[39]));
MonsterRotationList.Add(float.Parse(data[40]));
MonsterPosXList.Add(float.Parse(data[41]));
MonsterPosZList.Add(float.Parse(data[42]));
MonsterRotationList.Add(float.Parse(data[43]));
MonsterPosXList.Add(float.Parse(data[44]));
MonsterPosZList.Add(float.Parse(data[45]));
MonsterRotationList.Add(float.Parse(data[46]));
MonsterPosXList.Add(float.Parse(data[47]));
MonsterPosZList.Add(float.Parse(data[48]));
MonsterRotationList.Add(float.Parse(data[49]));
MonsterPosXList.Add(float.Parse(data[50]));
MonsterPosZList.Add(float.Parse(data[51]));
MonsterRotationList.Add(float.Parse(data[52]));
MonsterPosXList.Add(float.Parse(data[53]));
MonsterPosZList.Add(float.Parse(data[54]));
MonsterRotationList.Add(float.Parse(data[55]));
MonsterPosXList.Add(float.Parse(data[56]));
MonsterPosZList.Add(float.Parse(data[57]));
MonsterRotationList.Add(float.Parse(data[58]));
MonsterPosXList.Add(float.Parse(data[59]));
MonsterPosZList.Add(float.Parse(data[60]));
MonsterRotationList.Add(float.Parse(data[61]));
MonsterPosXList.Add(float.Parse(data[62]));
MonsterPosZList.Add(float.Parse(data[63]));
MonsterRotationList.Add(float.Parse(data[64]));
ImapactList.Add(int.Parse(data[65]));
BuffMonsterIdList.Add(int.Parse(data[66]));
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			string[] data = dataRow.Split('\t');
			MonsterIDList.Add(int.Parse(data[1]));
MonsterIDList.Add(int.Parse(data[2]));
MonsterIDList.Add(int.Parse(data[3]));
MonsterIDList.Add(int.Parse(data[4]));
MonsterIDList.Add(int.Parse(data[5]));
MonsterIDList.Add(int.Parse(data[6]));
MonsterIDList.Add(int.Parse(data[7]));
MonsterIDList.Add(int.Parse(data[8]));
MonsterIDList.Add(int.Parse(data[9]));
MonsterIDList.Add(int.Parse(data[10]));
MonsterIDList.Add(int.Parse(data[11]));
MonsterIDList.Add(int.Parse(data[12]));
MonsterIDList.Add(int.Parse(data[13]));
MonsterIDList.Add(int.Parse(data[14]));
MonsterIDList.Add(int.Parse(data[15]));
MonsterIDList.Add(int.Parse(data[16]));
MonsterPosXList.Add(float.Parse(data[17]));
MonsterPosZList.Add(float.Parse(data[18]));
MonsterRotationList.Add(float.Parse(data[19]));
MonsterPosXList.Add(float.Parse(data[20]));
MonsterPosZList.Add(float.Parse(data[21]));
MonsterRotationList.Add(float.Parse(data[22]));
MonsterPosXList.Add(float.Parse(data[23]));
MonsterPosZList.Add(float.Parse(data[24]));
MonsterRotationList.Add(float.Parse(data[25]));
MonsterPosXList.Add(float.Parse(data[26]));
MonsterPosZList.Add(float.Parse(data[27]));
MonsterRotationList.Add(float.Parse(data[28]));
MonsterPosXList.Add(float.Parse(data[29]));
MonsterPosZList.Add(float.Parse(data[30]));
MonsterRotationList.Add(float.Parse(data[31]));
MonsterPosXList.Add(float.Parse(data[32]));
MonsterPosZList.Add(float.Parse(data[33]));
MonsterRotationList.Add(float.Parse(data[34]));
MonsterPosXList.Add(float.Parse(data[35]));
MonsterPosZList.Add(float.Parse(data[36]));
MonsterRotationList.Add(float.Parse(data[37]));
MonsterPosXList.Add(float.Parse(data[38]));
MonsterPosZList.Add(float.Parse(data[39]));
MonsterRotationList.Add(float.Parse(data[40]));
MonsterPosXList.Add(float.Parse(data[41]));
MonsterPosZList.Add(float.Parse(data[42]));
MonsterRotationList.Add(float.Parse(data[43]));
MonsterPosXList.Add(float.Parse(data[44]));
MonsterPosZList.Add(float.Parse(data[45]));
MonsterRotationList.Add(float.Parse(data[46]));
MonsterPosXList.Add(float.Parse(data[47]));
MonsterPosZList.Add(float.Parse(data[48]));
MonsterRotationList.Add(float.Parse(data[49]));
MonsterPosXList.Add(float.Parse(data[50]));
MonsterPosZList.Add(float.Parse(data[51]));
MonsterRotationList.Add(float.Parse(data[52]));
MonsterPosXList.Add(float.Parse(data[53]));
MonsterPosZList.Add(float.Parse(data[54]));
MonsterRotationList.Add(float.Parse(data[55]));
MonsterPosXList.Add(float.Parse(data[56]));
MonsterPosZList.Add(float.Parse(data[57]));
MonsterRotationList.Add(float.Parse(data[58]));
MonsterPosXList.Add(float.Parse(data[59]));
MonsterPosZList.Add(float.Parse(data[60]));
MonsterRotationList.Add(float.Parse(data[61]));
MonsterPosXList.Add(float.Parse(data[62]));
MonsterPosZList.Add(float.Parse(data[63]));
MonsterRotationList.Add(float.Parse(data[64]));
ImapactList.Add(int.Parse(data[65]));
BuffMonsterIdList.Add(int.Parse(data[66]));
			mIsInit = true;
			dataRow = string.Empty;
		}
    }
	
	public class Tab_ShenWangZhanJiaCopySceneProvider : DataInstance<Tab_ShenWangZhanJiaCopyScene>
	{
		public Tab_ShenWangZhanJiaCopySceneProvider()
		{
		}
	}
}
