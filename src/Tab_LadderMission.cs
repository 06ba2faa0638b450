/*
 * Holds one tab-separated mission row: IdStrDic, three target IDs, three honor values and a show
 * ID. With DataProvider.IsDelayLoad set, Load keeps the raw text and parses only the leading ID,
 * and Init later parses columns 1 to 8 and clears the text. Otherwise Load parses everything at
 * once.
 */
using System.Collections.Generic;

namespace Shark
{
	/// <summary>
	/// 封装Tab_LadderMission.txt中的一条数据
	/// </summary>
	public class Tab_LadderMission : IDataUnit
	{
		// id
		public int ID;
		// 描述
		public int IdStrDic;
		// 日常任务ID_1至3 [Array]
		public List<int> TargetList = new List<int>();
		// 声望1至3 [Array]
		public List<int> HonorList = new List<int>();
		// 显示ID
		public int ShowId;

		private string dataRow = string.Empty;
		private bool mIsInit = false;

		/// <summary>
		/// 解析一行数据用以实例化对象
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] fieldValueList = dataRow.Split('\t');
				ID = int.Parse(fieldValueList[0]);
				IdStrDic = int.Parse(fieldValueList[1]);
				// TargetList[i] and HonorList[i] come from columns 2+i and 5+i, and a row needs at
				// least nine fields.
				TargetList.Add(int.Parse(fieldValueList[2]));
				TargetList.Add(int.Parse(fieldValueList[3]));
				TargetList.Add(int.Parse(fieldValueList[4]));
				HonorList.Add(int.Parse(fieldValueList[5]));
				HonorList.Add(int.Parse(fieldValueList[6]));
				HonorList.Add(int.Parse(fieldValueList[7]));
				ShowId = int.Parse(fieldValueList[8]);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return ID;
		}

		/// <summary>
		/// 反序列化后初始化数据
		/// </summary>
		private void Init()
		{
			string[] fieldValueList = dataRow.Split('\t');
			// Column 0 is not read again here because the delayed Load already parsed it into ID.
			IdStrDic = int.Parse(fieldValueList[1]);
			TargetList.Add(int.Parse(fieldValueList[2]));
			TargetList.Add(int.Parse(fieldValueList[3]));
			TargetList.Add(int.Parse(fieldValueList[4]));
			HonorList.Add(int.Parse(fieldValueList[5]));
			HonorList.Add(int.Parse(fieldValueList[6]));
			HonorList.Add(int.Parse(fieldValueList[7]));
			ShowId = int.Parse(fieldValueList[8]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	

}
