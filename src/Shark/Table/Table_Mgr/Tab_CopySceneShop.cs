/*
 * Reads one tab-separated row of the dungeon score exchange table into a Tab_CopySceneShop record
 * of nine columns. Load either parses all of them now or, under DataProvider.IsDelayLoad, stores
 * the row and takes only ID from the text before the first tab, leaving the rest for Init.
 */
using System;
namespace Shark
{
	//副本积分兑换表数据
	public class Tab_CopySceneShop : IDataUnit
	{
		public int ID;		//主键Id
		public int AwardItemId;		//奖励的道具Id
		public int ConsumNum;		//消耗的道具数量
		public int ConsumItemId;		//消耗的道具Id
		public int LevelLimit;		//等级限制
		public int Score;		//消耗的积分Id
		public int Component;		//兑换组
		public int JieLvl;		//需要几阶（1阶开始）
		public bool IsBind;		//是否绑定
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// This table's key field is ID, not Id; GetId returns it.
				this.ID = int.Parse((dataRow.Substring(0,dataRow.IndexOf('\t'))));
				return;
			}		
			string[] dataTabRow=dataRow.Split(new char[]{'\t'});
			ID = (int.Parse(dataTabRow[0]));
			AwardItemId = (int.Parse(dataTabRow[1]));
			ConsumNum = (int.Parse(dataTabRow[2]));
			ConsumItemId = (int.Parse(dataTabRow[3]));
			LevelLimit = (int.Parse(dataTabRow[4]));
			Score = (int.Parse(dataTabRow[5]));
			Component = (int.Parse(dataTabRow[6]));
			JieLvl = (int.Parse(dataTabRow[7]));
			// Column 8 is true only when its upper-cased text equals "TRUE"; any other text gives
			// false.
			IsBind = ((dataTabRow[8].ToUpper().Equals("TRUE")) ? true : false);
			mIsInit=true;
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			// Column 0 is skipped here because the delayed Load already set ID.
			string[] dataTabRow=dataRow.Split(new char[]{'\t'});
			AwardItemId = (int.Parse(dataTabRow[1]));
			ConsumNum = (int.Parse(dataTabRow[2]));
			ConsumItemId = (int.Parse(dataTabRow[3]));
			LevelLimit = (int.Parse(dataTabRow[4]));
			Score = (int.Parse(dataTabRow[5]));
			Component = (int.Parse(dataTabRow[6]));
			JieLvl = (int.Parse(dataTabRow[7]));
			IsBind = ((dataTabRow[8].ToUpper().Equals("TRUE")) ? true : false);
			mIsInit=true;
			dataRow=string.Empty;
		}
		private string dataRow=string.Empty;
		private bool mIsInit=false;
	}
	public class Tab_CopySceneShopProvider:DataInstance<Tab_CopySceneShop>
	{
	}
}
