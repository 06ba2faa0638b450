/*
 * Turns a three-column daily recharge row into an ID, a score threshold and a type. Under
 * DataProvider.IsDelayLoad, only the ID is read, and Init later parses columns 1 and 2 from the
 * stored row.
 */
using System;

namespace Shark
{
	/// <summary>
	/// 每日充值
	/// </summary>
	public class Tab_DailyRecharge : IDataUnit
	{
		public int ID;						//ID
		public int ScoreLimit;						//领取积分
		public int Type;						//类型，对应礼包IDs

			public void Load(string dataRow)
			{
                if (DataProvider.IsDelayLoad)
                {
                    this.dataRow = dataRow;
                    // Example: "5\t100\t2" gives ID 5. ScoreLimit 100 and Type 2 wait for Init.
                    ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));                    
                }
                else
                {
                    string[] p = dataRow.Split('\t');
                    ID = Int32.Parse(p[0]);
                    ScoreLimit = Int32.Parse(p[1]);
                    Type = Int32.Parse(p[2]);
                    mIsInit = true;  
                }					
			}
            public int GetId()
            {
               return ID;
            }
           

			private void Init()
			{

				string[] p = dataRow.Split('\t');
				ScoreLimit =	Int32.Parse(p[1]);
				Type =	Int32.Parse(p[2]);
				mIsInit = true;
				dataRow = String.Empty;
			}
            private String dataRow = String.Empty;
            private bool mIsInit = false;
	};
}
