using System;

namespace Shark
{	/// <summary>
	/// Tab_SpokesmanReward data
	/// </summary>
	public class Tab_SpokesmanReward : IDataUnit
	{
		private string dataRow = string.Empty;	//for lazy read
		private bool mIsInit = false;			//for lazy read
		
		public int ID;//ID
		public string strDesc;//描述
		public int DropID;//掉落方案ID
		
		
		/// <summary>
		/// Delayed mode keeps the row and parses only ID; strDesc stays null until Init. strDesc is
		/// stored raw, so an empty cell gives an empty string.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				//row spec
				this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));					//ID			//prop 0
			}
			else 
			{		
				string[] arr = dataRow.Split('\t');
				ID = int.Parse(arr[0]);				//ID
				strDesc = arr[1];				//描述
				DropID = int.Parse(arr[2]);				//掉落方案ID
				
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
		string[] arr = dataRow.Split('\t');
				strDesc = arr[1];				//描述
				DropID = int.Parse(arr[2]);				//掉落方案ID
				
		mIsInit = true;
		dataRow = string.Empty;
	}
	
}
}
