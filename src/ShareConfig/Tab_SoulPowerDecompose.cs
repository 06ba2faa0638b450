using System;

namespace Shark
{	/// <summary>
	/// Tab_SoulPowerDecompose data
	/// </summary>
	public class Tab_SoulPowerDecompose : IDataUnit
	{
		private string dataRow = string.Empty;	//for lazy read
		private bool mIsInit = false;			//for lazy read
		
		public int Id;
		public int MoneyType;
		public int MoneyCost;
		
		
		/// <summary>
		/// Delayed mode parses only Id and keeps the raw row; MoneyType and MoneyCost stay 0 until
		/// Init. Eager mode needs three or more columns; extra ones are ignored.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				//row spec
				this.Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));					//Id			//prop 0
			}
			else 
			{		
				string[] arr = dataRow.Split('\t');
				Id = int.Parse(arr[0]);				//Id
				MoneyType = int.Parse(arr[1]);				//MoneyType
				MoneyCost = int.Parse(arr[2]);				//MoneyCost
				
				mIsInit = true;
			}
		}		
		
		//userspec
		public int GetId()
	{
		return this.Id;
	}
	
	//for lazy read
	private void Init()
	{
		string[] arr = dataRow.Split('\t');
				MoneyType = int.Parse(arr[1]);				//MoneyType
				MoneyCost = int.Parse(arr[2]);				//MoneyCost
				
		mIsInit = true;
		dataRow = string.Empty;
	}
	
}
}
