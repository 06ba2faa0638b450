/*
 * Turns one tab-separated table row into a record of integer settings and four reward lists. Load
 * either parses every column at once or, when DataProvider.IsDelayLoad is set, parses only the
 * leading ID and keeps the raw row so the private Init can parse columns 1 to 17 later. GetId
 * works in both modes. The two paths assign the same fields from the same column indexes, so any
 * change to the column layout must be made in both.
 */
using System;
using System.Collections.Generic;
using Shark.Define;

namespace Shark
{
    public class Tab_CombatPetBase: IDataUnit
    {
		public int ID;
		
		/// <summary>
		/// 怪物积分，根据怪物积分定最终积分
		/// </summary>
		public int Totaljifen;
		
		/// <summary>
		/// 扫荡锁ID
		/// </summary>
		public int MopUpLockId;
		
		/// <summary>
		///   检测当前区域总共是多少关卡
		/// </summary>
		public int TotalStage;
		
		/// <summary>
		/// 刷新时间，怪物立刻出现的时间
		/// </summary>
		public int FlushTime;
		
		/// <summary>
		///   副本场景ID
		/// </summary>
		public int CopySceneId;
		
		/// <summary>
		///   掉落宝箱
		/// </summary>
		public int DropBox;
		
		/// <summary>
		/// 掉落宝箱,最差的宝箱
		/// </summary>
		public List<int> LowItemIDList = new List<int>();
		
		/// <summary>
		/// 掉落宝箱数量,最差宝箱数量
		/// </summary>
		public List<int> LowItemCountList = new List<int>();
		
		/// <summary>
		/// 最高宝箱的ID,最高的
		/// </summary>
		public List<int> HighItemIDList = new List<int>();
		
		/// <summary>
		///   最高宝箱数量
		/// </summary>
		public List<int> HighItemCountList = new List<int>();
		
		/// <summary>
		/// 当前boss的类型
		/// </summary>
		public int BossType;
		
		/// <summary>
		///   等级限制
		/// </summary>
		public int MinLvl;
		
		/// <summary>
		/// 错误文字的MD
		/// </summary>
		public int MDID;
		

		/// <summary>
		/// Raw row kept only in delay mode, between Load and Init. Init resets it to empty, so Init
		/// can run once per Load.
		/// </summary>
		private string dataRow = string.Empty;
		/// <summary>
		/// Set true once every column has been parsed, either by the eager branch of Load or by
		/// Init.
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
                // The row must contain a tab. With none, IndexOf gives -1 and Substring throws
                // ArgumentOutOfRangeException.
                int nIndex = dataRow.IndexOf('\t');
                ID = int.Parse(dataRow.Substring(0, nIndex));
            }
            else
            {
                // Needs at least 18 columns, or indexing throws IndexOutOfRangeException.
                // int.Parse throws FormatException on an empty or non-numeric cell, and extra
                // columns are ignored.
                string[] rows = dataRow.Split('\t');
                ID = int.Parse(rows[0]);
                Totaljifen = int.Parse(rows[1]);
                MopUpLockId = int.Parse(rows[2]);
                TotalStage = int.Parse(rows[3]);
                FlushTime = int.Parse(rows[4]);
                CopySceneId = int.Parse(rows[5]);
                DropBox = int.Parse(rows[6]);
                // Columns alternate ID then count, so index i of LowItemIDList pairs with index i
                // of LowItemCountList. Cells "101","2","102","3" in columns 7 to 10 give IDs
                // [101,102] and counts [2,3]. The High lists follow the same pattern in columns 11
                // to 14.
                LowItemIDList.Add(int.Parse(rows[7]));
                LowItemCountList.Add(int.Parse(rows[8]));
                LowItemIDList.Add(int.Parse(rows[9]));
                LowItemCountList.Add(int.Parse(rows[10]));
                HighItemIDList.Add(int.Parse(rows[11]));
                HighItemCountList.Add(int.Parse(rows[12]));
                HighItemIDList.Add(int.Parse(rows[13]));
                HighItemCountList.Add(int.Parse(rows[14]));
                BossType = int.Parse(rows[15]);
                MinLvl = int.Parse(rows[16]);
                MDID = int.Parse(rows[17]);
                mIsInit = true;
            }
			
		}

		public int GetId()
		{
			return ID;
		}

		#region delay load
		private void Init()
		{
			// Starts at column 1 because Load already parsed the ID. The Add calls append, so each
			// list holds exactly two entries only if it was empty when this runs.
			string[] rows = dataRow.Split('\t');
			Totaljifen = int.Parse(rows[1]);
			MopUpLockId = int.Parse(rows[2]);
			TotalStage = int.Parse(rows[3]);
			FlushTime = int.Parse(rows[4]);
			CopySceneId = int.Parse(rows[5]);
			DropBox = int.Parse(rows[6]);
			LowItemIDList.Add(int.Parse(rows[7]));
			LowItemCountList.Add(int.Parse(rows[8]));
			LowItemIDList.Add(int.Parse(rows[9]));
			LowItemCountList.Add(int.Parse(rows[10]));
			HighItemIDList.Add(int.Parse(rows[11]));
			HighItemCountList.Add(int.Parse(rows[12]));
			HighItemIDList.Add(int.Parse(rows[13]));
			HighItemCountList.Add(int.Parse(rows[14]));
			BossType = int.Parse(rows[15]);
			MinLvl = int.Parse(rows[16]);
			MDID = int.Parse(rows[17]);
			mIsInit = true;
			dataRow = string.Empty;
		}

		#endregion 
    }

	public class Tab_CombatPetBaseProvider : DataInstance<Tab_CombatPetBase>{}
}
