/*
 * Holds one tab-separated row of layout settings: four edge limits, five star counts, a texture
 * name, a mark sprite name and count, and fifteen mark position strings. Load parses all 28
 * columns directly, or under DataProvider.IsDelayLoad keeps the text and parses only ID, with Init
 * parsing the rest later from the stored row and then setting mIsInit and clearing dataRow.
 */
using System;
using System.Collections.Generic;

namespace Shark
{	/// <summary>
	/// Tab_StarCraftSet data
	/// </summary>
	public class Tab_StarCraftSet : IDataUnit
	{
		private string dataRow = string.Empty;	//for lazy read
		private bool mIsInit = false;			//for lazy read
		
		public int ID;//编号
		public int LeftLimit;//左边界限
		public int RightLimit;//右边界限
		public int UpLimit;//上边界限
		public int DownLimit;//下边界限
		public int Star0Num;//无星满星
		public int Star1Num;//1星需求
		public int Star2Num;//2星需求
		public int Star3Num;//3星需求
		public int Star4Num;//4星需求
		public string Texture;//贴图
		public string MarkSpriteName;//连接线名字
		public int MarkSpriteCount;//连接线图片数量
		public List<string> MarkSpritePosList = new List<string>();//连接线位置
		
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				// Only ID is available until Init runs; the text before the first tab must be an
				// integer or int.Parse throws.
				this.dataRow = dataRow;
				//row spec
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));					//ID			//prop 0
			}
			else 
			{		
				string[] arr = dataRow.Split('\t');
				ID = int.Parse(arr[0]);				//编号
				LeftLimit = int.Parse(arr[1]);				//左边界限
				RightLimit = int.Parse(arr[2]);				//右边界限
				UpLimit = int.Parse(arr[3]);				//上边界限
				DownLimit = int.Parse(arr[4]);				//下边界限
				// Star0Num through Star4Num take five consecutive columns, 5 to 9.
				Star0Num = int.Parse(arr[5]);				//无星满星
				Star1Num = int.Parse(arr[6]);				//1星需求
				Star2Num = int.Parse(arr[7]);				//2星需求
				Star3Num = int.Parse(arr[8]);				//3星需求
				Star4Num = int.Parse(arr[9]);				//4星需求
				Texture = arr[10];				//贴图
				MarkSpriteName = arr[11];				//连接线名字
				// MarkSpriteCount is read as a number but does not size the list below.
				MarkSpriteCount = int.Parse(arr[12]);				//连接线图片数量
				// Always appends fifteen entries from columns 13 to 27, whatever MarkSpriteCount
				// holds; entry k comes from column 13+k, so entry 4 is column 17. Cells are kept
				// as raw strings, so blank cells become empty strings rather than errors.
				MarkSpritePosList.Add(arr[13]);
				MarkSpritePosList.Add(arr[14]);
				MarkSpritePosList.Add(arr[15]);
				MarkSpritePosList.Add(arr[16]);
				MarkSpritePosList.Add(arr[17]);
				MarkSpritePosList.Add(arr[18]);
				MarkSpritePosList.Add(arr[19]);
				MarkSpritePosList.Add(arr[20]);
				MarkSpritePosList.Add(arr[21]);
				MarkSpritePosList.Add(arr[22]);
				MarkSpritePosList.Add(arr[23]);
				MarkSpritePosList.Add(arr[24]);
				MarkSpritePosList.Add(arr[25]);
				MarkSpritePosList.Add(arr[26]);
				MarkSpritePosList.Add(arr[27]);
				
				mIsInit = true;
			}
		}		
		
		//userspec
		public int GetId()
	{
		return this.ID;
	}
	
	//for lazy read
	private void Init()
	{
		// Same column layout as the eager branch, skipping column 0, which Load already parsed.
		string[] arr = dataRow.Split('\t');
				LeftLimit = int.Parse(arr[1]);				//左边界限
				RightLimit = int.Parse(arr[2]);				//右边界限
				UpLimit = int.Parse(arr[3]);				//上边界限
				DownLimit = int.Parse(arr[4]);				//下边界限
				Star0Num = int.Parse(arr[5]);				//无星满星
				Star1Num = int.Parse(arr[6]);				//1星需求
				Star2Num = int.Parse(arr[7]);				//2星需求
				Star3Num = int.Parse(arr[8]);				//3星需求
				Star4Num = int.Parse(arr[9]);				//4星需求
				Texture = arr[10];				//贴图
				MarkSpriteName = arr[11];				//连接线名字
				MarkSpriteCount = int.Parse(arr[12]);				//连接线图片数量
				MarkSpritePosList.Add(arr[13]);
				MarkSpritePosList.Add(arr[14]);
				MarkSpritePosList.Add(arr[15]);
				MarkSpritePosList.Add(arr[16]);
				MarkSpritePosList.Add(arr[17]);
				MarkSpritePosList.Add(arr[18]);
				MarkSpritePosList.Add(arr[19]);
				MarkSpritePosList.Add(arr[20]);
				MarkSpritePosList.Add(arr[21]);
				MarkSpritePosList.Add(arr[22]);
				MarkSpritePosList.Add(arr[23]);
				MarkSpritePosList.Add(arr[24]);
				MarkSpritePosList.Add(arr[25]);
				MarkSpritePosList.Add(arr[26]);
				MarkSpritePosList.Add(arr[27]);
				
		mIsInit = true;
		dataRow = string.Empty;
	}
	
}
}
