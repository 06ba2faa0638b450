/*
 * Parses one tab-separated row of 49 columns into a gift bag definition, including several
 * fixed-size lists filled from consecutive or alternating columns. Load parses everything at once
 * unless DataProvider.IsDelayLoad is set; then it parses only Id and keeps the row for the private
 * Init. Both paths read identical column indexes, so the list layouts noted below hold for either
 * path.
 */
using System;
using System.Collections.Generic;
using Shark.Define;

namespace Shark
{
    public class Tab_ContinuousGiftBags: IDataUnit
    {
		/// <summary>
		///   礼包ID
		/// </summary>
		public int Id;
		
		/// <summary>
		///   礼包的RMBID
		/// </summary>
		public int RMBID;
		
		/// <summary>
		///   刷新类型
		/// </summary>
		public int RefreshType;
		
		/// <summary>
		///   类型
		/// </summary>
		public int Type;
		
		/// <summary>
		///   核心道具ID
		/// </summary>
		public int ImportantItemId;
		
		/// <summary>
		///   核心道具的数量
		/// </summary>
		public int ImportantItemNum;
		
		/// <summary>
		/// 礼包相关道具的ID
		/// </summary>
		public List<int> ItemIdList = new List<int>();
		
		/// <summary>
		/// 礼包相关道具的数量
		/// </summary>
		public List<int> ItemNumList = new List<int>();
		
		/// <summary>
		///   展示类型
		/// </summary>
		public int DisplayType;
		
		/// <summary>
		///   礼包里面的虚拟部件ID
		/// </summary>
		public List<int> FakeObjIDList = new List<int>();
		
		/// <summary>
		///   左侧显示
		/// </summary>
		public string leftShow;
		
		/// <summary>
		///   属性ID
		/// </summary>
		public List<int> AttrIdList = new List<int>();
		
		/// <summary>
		///   属性文字描述用
		/// </summary>
		public List<string> AttrValueList = new List<string>();
		
		/// <summary>
		/// 展示的图片
		/// </summary>
		public string Texture;
		
		/// <summary>
		///   左侧描述
		/// </summary>
		public string LeftDesSprite;
		
		/// <summary>
		///   右侧描述
		/// </summary>
		public string RightDesSprite;
		
		/// <summary>
		///   最下面的描述
		/// </summary>
		public string CenterDesSprite;
		
		/// <summary>
		///   对应的标签
		/// </summary>
		public List<int> StrDicIDList = new List<int>();
		
		/// <summary>
		///    关闭的按钮
		/// </summary>
		public string CloseSpr;
		
		/// <summary>
		///   是否计算战力
		/// </summary>
		public int Combat;
		
		/// <summary>
		///   反馈UIInfoId
		/// </summary>
		public int UiInfoId;
		
		/// <summary>
		///   反馈的是否叠加 0累加 1替换
		/// </summary>
		public int RechargeJudgment;
		
		/// <summary>
		///   反馈的时候对应的MDID
		/// </summary>
		public int Mdid;
		
		/// <summary>
		///   当前礼包存活时间
		/// </summary>
		public int ExistTime;
		
		/// <summary>
		///   激活类型
		/// </summary>
		public int ActivateType;
		
		/// <summary>
		/// 显示等级
		/// </summary>
		public int ShowLevel;
		
		/// <summary>
		///   触发器ID
		/// </summary>
		public int TrigerId;
		
		/// <summary>
		///   下个礼包的ID
		/// </summary>
		public int NextId;
		

		/// <summary>
		/// Raw row retained in delay mode until Init parses it and resets this to empty.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// True once all 49 columns have been parsed.
		/// </summary>
		private bool mIsInit = false;

		/// <summary>
		///	仅返回第一列的索引数据，剩余数据延时读取
		/// </summary>
		public void Load(string dataRow)
		{
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                int nIndex = dataRow.IndexOf('\t');
                // The text before the first tab is the Id. A row without a tab makes Substring
                // throw ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0, nIndex));
            }
            else
            {
                // Needs at least 49 columns (indexes 0 to 48). Fewer columns throw
                // IndexOutOfRangeException, and any non-numeric cell in an integer column throws
                // FormatException.
                string[] rows = dataRow.Split('\t');
                Id = int.Parse(rows[0]);
                RMBID = int.Parse(rows[1]);
                RefreshType = int.Parse(rows[2]);
                Type = int.Parse(rows[3]);
                ImportantItemId = int.Parse(rows[4]);
                ImportantItemNum = int.Parse(rows[5]);
                // Columns 6 to 13 alternate item ID and count, giving four entries in each list
                // with matching indexes. Cells "5001","10","5002","1" in columns 6 to 9 give
                // ItemIdList starting [5001,5002] and ItemNumList starting [10,1].
                ItemIdList.Add(int.Parse(rows[6]));
                ItemNumList.Add(int.Parse(rows[7]));
                ItemIdList.Add(int.Parse(rows[8]));
                ItemNumList.Add(int.Parse(rows[9]));
                ItemIdList.Add(int.Parse(rows[10]));
                ItemNumList.Add(int.Parse(rows[11]));
                ItemIdList.Add(int.Parse(rows[12]));
                ItemNumList.Add(int.Parse(rows[13]));
                DisplayType = int.Parse(rows[14]);
                // Columns 15 to 18 become four consecutive entries of FakeObjIDList.
                FakeObjIDList.Add(int.Parse(rows[15]));
                FakeObjIDList.Add(int.Parse(rows[16]));
                FakeObjIDList.Add(int.Parse(rows[17]));
                FakeObjIDList.Add(int.Parse(rows[18]));
                // Column 19 is kept as raw text, so it never throws and may be empty.
                leftShow = rows[19];
                // Columns 20 to 27 alternate a numeric attribute ID and a text value, so
                // AttrValueList[i] belongs to AttrIdList[i]. Only the ID cells must be numeric.
                AttrIdList.Add(int.Parse(rows[20]));
                AttrValueList.Add(rows[21]);
                AttrIdList.Add(int.Parse(rows[22]));
                AttrValueList.Add(rows[23]);
                AttrIdList.Add(int.Parse(rows[24]));
                AttrValueList.Add(rows[25]);
                AttrIdList.Add(int.Parse(rows[26]));
                AttrValueList.Add(rows[27]);
                // Columns 28 to 31 are copied as plain strings with no parsing.
                Texture = rows[28];
                LeftDesSprite = rows[29];
                RightDesSprite = rows[30];
                CenterDesSprite = rows[31];
                // Columns 32 to 38 give StrDicIDList seven entries in column order.
                StrDicIDList.Add(int.Parse(rows[32]));
                StrDicIDList.Add(int.Parse(rows[33]));
                StrDicIDList.Add(int.Parse(rows[34]));
                StrDicIDList.Add(int.Parse(rows[35]));
                StrDicIDList.Add(int.Parse(rows[36]));
                StrDicIDList.Add(int.Parse(rows[37]));
                StrDicIDList.Add(int.Parse(rows[38]));
                CloseSpr = rows[39];
                Combat = int.Parse(rows[40]);
                UiInfoId = int.Parse(rows[41]);
                RechargeJudgment = int.Parse(rows[42]);
                Mdid = int.Parse(rows[43]);
                ExistTime = int.Parse(rows[44]);
                ActivateType = int.Parse(rows[45]);
                ShowLevel = int.Parse(rows[46]);
                TrigerId = int.Parse(rows[47]);
                // NextId is only parsed as an integer here; nothing in this class follows it to
                // another row.
                NextId = int.Parse(rows[48]);
                // Reached only if every column above parsed, so a failure leaves this false.
                mIsInit = true;
            }
			
		}

		public int GetId()
		{
			return Id;
		}

		#region delay load
		/// <summary>
		/// Starts from column 1 because Load already set Id. The lists are appended to, so they end
		/// with four entries each (seven for StrDicIDList) only if they were empty beforehand.
		/// </summary>
		private void Init()
		{
			string[] rows = dataRow.Split('\t');
			RMBID = int.Parse(rows[1]);
			RefreshType = int.Parse(rows[2]);
			Type = int.Parse(rows[3]);
			ImportantItemId = int.Parse(rows[4]);
			ImportantItemNum = int.Parse(rows[5]);
			ItemIdList.Add(int.Parse(rows[6]));
			ItemNumList.Add(int.Parse(rows[7]));
			ItemIdList.Add(int.Parse(rows[8]));
			ItemNumList.Add(int.Parse(rows[9]));
			ItemIdList.Add(int.Parse(rows[10]));
			ItemNumList.Add(int.Parse(rows[11]));
			ItemIdList.Add(int.Parse(rows[12]));
			ItemNumList.Add(int.Parse(rows[13]));
			DisplayType = int.Parse(rows[14]);
			FakeObjIDList.Add(int.Parse(rows[15]));
			FakeObjIDList.Add(int.Parse(rows[16]));
			FakeObjIDList.Add(int.Parse(rows[17]));
			FakeObjIDList.Add(int.Parse(rows[18]));
			leftShow = rows[19];
			AttrIdList.Add(int.Parse(rows[20]));
			AttrValueList.Add(rows[21]);
			AttrIdList.Add(int.Parse(rows[22]));
			AttrValueList.Add(rows[23]);
			AttrIdList.Add(int.Parse(rows[24]));
			AttrValueList.Add(rows[25]);
			AttrIdList.Add(int.Parse(rows[26]));
			AttrValueList.Add(rows[27]);
			Texture = rows[28];
			LeftDesSprite = rows[29];
			RightDesSprite = rows[30];
			CenterDesSprite = rows[31];
			StrDicIDList.Add(int.Parse(rows[32]));
			StrDicIDList.Add(int.Parse(rows[33]));
			StrDicIDList.Add(int.Parse(rows[34]));
			StrDicIDList.Add(int.Parse(rows[35]));
			StrDicIDList.Add(int.Parse(rows[36]));
			StrDicIDList.Add(int.Parse(rows[37]));
			StrDicIDList.Add(int.Parse(rows[38]));
			CloseSpr = rows[39];
			Combat = int.Parse(rows[40]);
			UiInfoId = int.Parse(rows[41]);
			RechargeJudgment = int.Parse(rows[42]);
			Mdid = int.Parse(rows[43]);
			ExistTime = int.Parse(rows[44]);
			ActivateType = int.Parse(rows[45]);
			ShowLevel = int.Parse(rows[46]);
			TrigerId = int.Parse(rows[47]);
			NextId = int.Parse(rows[48]);
			mIsInit = true;
			// After this, a further Init call would split an empty string into a single element
			// and throw on rows[1].
			dataRow = string.Empty;
		}

		#endregion 
    }

	public class Tab_ContinuousGiftBagsProvider : DataInstance<Tab_ContinuousGiftBags>{}
}
