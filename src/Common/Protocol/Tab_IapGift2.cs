using System;
using System.Collections.Generic;


namespace Shark
{
    /// <summary>
    /// TAB表数据类  功能礼包2
    /// </summary>
	public class Tab_IapGift2 : IDataUnit
	{
		/// <summary>
		/// 唯一id
		/// </summary>
		public int Id = 0;
		/// <summary>
		/// 备注
		/// </summary>
		public string Des2c = null;
		/// <summary>
		/// 备注2
		/// </summary>
		public string Des3c = null;
		/// <summary>
		/// 类型
		/// </summary>
		public int Type = 0;
		/// <summary>
		/// 首充类型中为iapid，签名里为gpkey，其他为0
		/// </summary>
		public int IapId = 0;
		/// <summary>
		/// 世界等级限制
		/// </summary>
		public List<int> WorldLvList = new List<int>();
		/// <summary>
		/// 显示顺序ID
		/// </summary>
		public int allBuyRmbId = 0;
		/// <summary>
		/// RmbId奖励
		/// </summary>
		public List<int> RmbIdList = new List<int>();
		/// <summary>
		/// 客户端展示列表排序
		/// </summary>
		public int Power = 0;


		/// <summary>
		/// 读取数据表
		/// </summary>
		///<param name="dataRow">数据行文本</param>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Twelve columns. Des2c and Des3c at 1 and 2 are strings, so a number there still
				// loads, but text in any later numeric column throws.
				string[] s = dataRow.Split('\t');
				this.Id = int.Parse(s[0]);
				this.Des2c = s[1];
				this.Des3c = s[2];
				this.Type = int.Parse(s[3]);
				this.IapId = int.Parse(s[4]);
				this.WorldLvList.Add(int.Parse(s[5]));
				this.WorldLvList.Add(int.Parse(s[6]));
				// allBuyRmbId sits between the world-level pair and the three RmbIds, so column 7
				// is not part of either list.
				this.allBuyRmbId = int.Parse(s[7]);
				this.RmbIdList.Add(int.Parse(s[8]));
				this.RmbIdList.Add(int.Parse(s[9]));
				this.RmbIdList.Add(int.Parse(s[10]));
				this.Power = int.Parse(s[11]);

				mIsInit = true;
			}
		}

		/// <summary>
		/// 返回ID
		/// </summary>
		///<returns>ID</returns>
		public int GetId()
		{
			return Id;
		}

		///<summary>
		///延迟加载数据
		///</summary>
		void Init()
		{
			// Same column map as Load minus column 0; both must change together.
			string[] s = dataRow.Split('\t');
			this.Des2c = s[1];
			this.Des3c = s[2];
			this.Type = int.Parse(s[3]);
			this.IapId = int.Parse(s[4]);
			this.WorldLvList.Add(int.Parse(s[5]));
			this.WorldLvList.Add(int.Parse(s[6]));
			this.allBuyRmbId = int.Parse(s[7]);
			this.RmbIdList.Add(int.Parse(s[8]));
			this.RmbIdList.Add(int.Parse(s[9]));
			this.RmbIdList.Add(int.Parse(s[10]));
			this.Power = int.Parse(s[11]);

			mIsInit = true;
			dataRow = string.Empty;
		}
		private string dataRow = string.Empty;
		private bool mIsInit = false;
	}
}
