/*
 * Turns one tab-separated row into an Id, five integer effect ids and a name label. Load parses
 * the whole row unless DataProvider.IsDelayLoad is set. In that case it keeps the row and parses
 * only the Id, and Init later fills the list and label.
 */
using System.Collections.Generic;

namespace Shark
{
	public class Tab_StoryPlayerEffect : IDataUnit
	{
		public int Id;
		/// <summary>
		/// Gets five entries from columns 1 to 5, zero values included, since each cell is added
		/// without filtering.
		/// </summary>
		public List<int> EffectIdList = new List<int>();
		public string NameLabel;
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
				return;
			}
			
			string[] columns = dataRow.Split('\t');
			Id = int.Parse(columns[0]);
			EffectIdList.Add(int.Parse(columns[1]));
			EffectIdList.Add(int.Parse(columns[2]));
			EffectIdList.Add(int.Parse(columns[3]));
			EffectIdList.Add(int.Parse(columns[4]));
			EffectIdList.Add(int.Parse(columns[5]));
			NameLabel = columns[6];
			mIsInit = true;
		}
		
		public int GetId()
		{
			return Id;
		}
		
		private void Init()
		{
			string[] columns = dataRow.Split('\t');
			EffectIdList.Add(int.Parse(columns[1]));
			EffectIdList.Add(int.Parse(columns[2]));
			EffectIdList.Add(int.Parse(columns[3]));
			EffectIdList.Add(int.Parse(columns[4]));
			EffectIdList.Add(int.Parse(columns[5]));
			NameLabel = columns[6];
			mIsInit = true;
			dataRow = string.Empty;
		}
		
	}
}
