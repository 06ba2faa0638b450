/*
 * Maps one tab-separated row of the stage guide dictionary table onto a Tab_CopySceneStageDic
 * record of twelve columns. Load either parses every column at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and the ID from its first cell. Init parses
 * columns 1 to 11 from that saved row, then empties it.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
	//惩恶场景攻略字典表
	public class Tab_CopySceneStageDic : IDataUnit
	{
		public int ID;
		public int StageDic;		//攻略字典
		public int StageTip;		//攻略Tip
		public int DicNum;		//字典数量
		public int Tips1Num;		//Tips1数量
		/// <summary>
		/// Taken as raw text from column 5 with no parsing, so this cell may be empty without
		/// error.
		/// </summary>
		public string Titils;		//标题
		/// <summary>
		/// Columns 6, 7 and 8 are appended in order, giving three entries at index 0 to 2.
		/// </summary>
		public System.Collections.Generic.List<int> TipNumIDList = new System.Collections.Generic.List<int> {};
		public int IconId;		//小羽毛下字体
		public int DicInfoId;		//字典介绍ID
		public int PlayStrDic;		//播放Str字典
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.ID = int.Parse((dataRow.Substring(0,dataRow.IndexOf('\t'))));
				return;
			}		
			// The row needs at least 12 cells. Every cell except column 5 must be a valid int, or
			// the row throws.
			string[] dataTabRow=dataRow.Split(new char[]{'\t'});
			ID = (int.Parse(dataTabRow[0]));
			StageDic = (int.Parse(dataTabRow[1]));
			StageTip = (int.Parse(dataTabRow[2]));
			DicNum = (int.Parse(dataTabRow[3]));
			Tips1Num = (int.Parse(dataTabRow[4]));
			Titils = (dataTabRow[5]);
			TipNumIDList.Add(int.Parse(dataTabRow[6]));
			TipNumIDList.Add(int.Parse(dataTabRow[7]));
			TipNumIDList.Add(int.Parse(dataTabRow[8]));
			IconId = (int.Parse(dataTabRow[9]));
			DicInfoId = (int.Parse(dataTabRow[10]));
			PlayStrDic = (int.Parse(dataTabRow[11]));
			mIsInit=true;
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			// Mirrors the full parse in Load, minus column 0, which the delayed Load already read.
			string[] dataTabRow=dataRow.Split(new char[]{'\t'});
			StageDic = (int.Parse(dataTabRow[1]));
			StageTip = (int.Parse(dataTabRow[2]));
			DicNum = (int.Parse(dataTabRow[3]));
			Tips1Num = (int.Parse(dataTabRow[4]));
			Titils = (dataTabRow[5]);
			TipNumIDList.Add(int.Parse(dataTabRow[6]));
			TipNumIDList.Add(int.Parse(dataTabRow[7]));
			TipNumIDList.Add(int.Parse(dataTabRow[8]));
			IconId = (int.Parse(dataTabRow[9]));
			DicInfoId = (int.Parse(dataTabRow[10]));
			PlayStrDic = (int.Parse(dataTabRow[11]));
			mIsInit=true;
			dataRow=string.Empty;
		}
		private string dataRow=string.Empty;
		private bool mIsInit=false;
	}
	public class Tab_CopySceneStageDicProvider:DataInstance<Tab_CopySceneStageDic>
	{
	}
}
