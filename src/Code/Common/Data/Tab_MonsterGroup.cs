using System.Collections.Generic;
using System;
namespace Shark
{
	public class Tab_MonsterGroup : IDataUnit
	{
		public int ID;
		public List<int> MonsterIdList = new List<int>();
		public List<float> PosXList = new List<float>();
		public List<float> PosZList = new List<float>();
		public List<float> RotationList = new List<float>();

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] data = dataRow.Split('\t');
				ID = int.Parse(data[0]);
				MonsterIdList.Add(int.Parse(data[1]));
				MonsterIdList.Add(int.Parse(data[2]));
				MonsterIdList.Add(int.Parse(data[3]));
				MonsterIdList.Add(int.Parse(data[4]));
				MonsterIdList.Add(int.Parse(data[5]));
				MonsterIdList.Add(int.Parse(data[6]));
				MonsterIdList.Add(int.Parse(data[7]));
				MonsterIdList.Add(int.Parse(data[8]));
				MonsterIdList.Add(int.Parse(data[9]));
				MonsterIdList.Add(int.Parse(data[10]));
				PosXList.Add(float.Parse(data[11]));
				PosZList.Add(float.Parse(data[12]));
				RotationList.Add(float.Parse(data[13]));
				PosXList.Add(float.Parse(data[14]));
				PosZList.Add(float.Parse(data[15]));
				RotationList.Add(float.Parse(data[16]));
				PosXList.Add(float.Parse(data[17]));
				PosZList.Add(float.Parse(data[18]));
				RotationList.Add(float.Parse(data[19]));
				PosXList.Add(float.Parse(data[20]));
				PosZList.Add(float.Parse(data[21]));
				RotationList.Add(float.Parse(data[22]));
				PosXList.Add(float.Parse(data[23]));
				PosZList.Add(float.Parse(data[24]));
				RotationList.Add(float.Parse(data[25]));
				PosXList.Add(float.Parse(data[26]));
				PosZList.Add(float.Parse(data[27]));
				RotationList.Add(float.Parse(data[28]));
				PosXList.Add(float.Parse(data[29]));
				PosZList.Add(float.Parse(data[30]));
				RotationList.Add(float.Parse(data[31]));
				PosXList.Add(float.Parse(data[32]));
				PosZList.Add(float.Parse(data[33]));
				RotationList.Add(float.Parse(data[34]));
				PosXList.Add(float.Parse(data[35]));
				PosZList.Add(float.Parse(data[36]));
				RotationList.Add(float.Parse(data[37]));
				PosXList.Add(float.Parse(data[38]));
				PosZList.Add(float.Parse(data[39]));
				RotationList.Add(float.Parse(data[40]));

				mIsInit = true;
			}
		}
 
		public int GetId()
		{
			return ID;
		}

		private void Init()
		{
			string[] data = dataRow.Split('\t');
			MonsterIdList.Add(int.Parse(data[1]));
			MonsterIdList.Add(int.Parse(data[2]));
			MonsterIdList.Add(int.Parse(data[3]));
			MonsterIdList.Add(int.Parse(data[4]));
			MonsterIdList.Add(int.Parse(data[5]));
			MonsterIdList.Add(int.Parse(data[6]));
			MonsterIdList.Add(int.Parse(data[7]));
			MonsterIdList.Add(int.Parse(data[8]));
			MonsterIdList.Add(int.Parse(data[9]));
			MonsterIdList.Add(int.Parse(data[10]));
			PosXList.Add(float.Parse(data[11]));
			PosZList.Add(float.Parse(data[12]));
			RotationList.Add(float.Parse(data[13]));
			PosXList.Add(float.Parse(data[14]));
			PosZList.Add(float.Parse(data[15]));
			RotationList.Add(float.Parse(data[16]));
			PosXList.Add(float.Parse(data[17]));
			PosZList.Add(float.Parse(data[18]));
			RotationList.Add(float.Parse(data[19]));
			PosXList.Add(float.Parse(data[20]));
			PosZList.Add(float.Parse(data[21]));
			RotationList.Add(float.Parse(data[22]));
			PosXList.Add(float.Parse(data[23]));
			PosZList.Add(float.Parse(data[24]));
			RotationList.Add(float.Parse(data[25]));
			PosXList.Add(float.Parse(data[26]));
			PosZList.Add(float.Parse(data[27]));
			RotationList.Add(float.Parse(data[28]));
			PosXList.Add(float.Parse(data[29]));
			PosZList.Add(float.Parse(data[30]));
			RotationList.Add(float.Parse(data[31]));
			PosXList.Add(float.Parse(data[32]));
			PosZList.Add(float.Parse(data[33]));
			RotationList.Add(float.Parse(data[34]));
			PosXList.Add(float.Parse(data[35]));
			PosZList.Add(float.Parse(data[36]));
			RotationList.Add(float.Parse(data[37]));
			PosXList.Add(float.Parse(data[38]));
			PosZList.Add(float.Parse(data[39]));
			RotationList.Add(float.Parse(data[40]));

			mIsInit = true;
			dataRow = string.Empty;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
