/*
 * Parses one tab-separated row into a Tab_CopySceneMoNengFeiXu record of eight columns, with the
 * same immediate or delayed split as the other table rows. In delay mode Load keeps the row and
 * reads only the Id; Init later parses columns 1 to 7 and clears the saved text.
 */
using System.Collections.Generic;
using System;
namespace Shark
{
	//副本列表数据
	public class Tab_CopySceneMoNengFeiXu : IDataUnit
	{
		public int Id;		//主键Id
		public int LevelLimit;		//等级限制（只要大于等于这个等级都能扫荡）
		/// <summary>
		/// Gets columns 2, 3 and 4 in that order through Add.
		/// </summary>
		public System.Collections.Generic.List<int> ItemIDList = new System.Collections.Generic.List<int> {};
		public int LevelId;		//和接取任务的等级关卡对应
		public int DropBoxID;		//参照Tab_DropBox去配置 和下面的PassIndex对应
		public int PassIndex;		//当已经到达或超过这个副本数时就会生效  不然不会生成新的NPC
		public void Load(string dataRow)
		{
			if(DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				this.Id = int.Parse((dataRow.Substring(0,dataRow.IndexOf('\t'))));
				return;
			}		
			// Needs at least 8 cells; a missing or non-numeric cell throws and stops the row.
			string[] dataTabRow=dataRow.Split(new char[]{'\t'});
			Id = (int.Parse(dataTabRow[0]));
			LevelLimit = (int.Parse(dataTabRow[1]));
			ItemIDList.Add(int.Parse(dataTabRow[2]));
			ItemIDList.Add(int.Parse(dataTabRow[3]));
			ItemIDList.Add(int.Parse(dataTabRow[4]));
			LevelId = (int.Parse(dataTabRow[5]));
			DropBoxID = (int.Parse(dataTabRow[6]));
			PassIndex = (int.Parse(dataTabRow[7]));
			mIsInit=true;
		}
		public int GetId()
		{
			return Id;
		}
		private void Init()
		{
			string[] dataTabRow=dataRow.Split(new char[]{'\t'});
			LevelLimit = (int.Parse(dataTabRow[1]));
			ItemIDList.Add(int.Parse(dataTabRow[2]));
			ItemIDList.Add(int.Parse(dataTabRow[3]));
			ItemIDList.Add(int.Parse(dataTabRow[4]));
			LevelId = (int.Parse(dataTabRow[5]));
			DropBoxID = (int.Parse(dataTabRow[6]));
			PassIndex = (int.Parse(dataTabRow[7]));
			mIsInit=true;
			dataRow=string.Empty;
		}
		private string dataRow=string.Empty;
		private bool mIsInit=false;
	}
	public class Tab_CopySceneMoNengFeiXuProvider:DataInstance<Tab_CopySceneMoNengFeiXu>
	{
	}
}
