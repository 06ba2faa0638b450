/*
 * Parses a three-column tab-separated row into a cooldown ID, time and group ID, either all at
 * once in Load or, in delay mode, Id first and the other two later through the private Init.
 */
using System;
using Shark.Define;

namespace Shark
{
    public class Tab_CoolDownTime: IDataUnit
    {
		/// <summary>
		///   冷却ID
		/// </summary>
		public int Id;
		
		/// <summary>
		///   冷却时间
		/// </summary>
		public int CDTime;
		
		/// <summary>
		///   组ID
		/// </summary>
		public int CDGroupId;
		

		private string dataRow = string.Empty;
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
                // The row must contain a tab after Id, or Substring throws
                // ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0, nIndex));
            }
            else
            {
                // Needs at least three columns, and all three must be integers, or indexing or
                // int.Parse throws.
                string[] rows = dataRow.Split('\t');
                Id = int.Parse(rows[0]);
                CDTime = int.Parse(rows[1]);
                CDGroupId = int.Parse(rows[2]);
                mIsInit = true;
            }
			
		}

		public int GetId()
		{
			return Id;
		}

		#region delay load
		private void Init()
		{
			// Reads only columns 1 and 2, since Load already set Id, then empties dataRow so the
			// row text is not kept.
			string[] rows = dataRow.Split('\t');
			CDTime = int.Parse(rows[1]);
			CDGroupId = int.Parse(rows[2]);
			mIsInit = true;
			dataRow = string.Empty;
		}

		#endregion 
    }

	public class Tab_CoolDownTimeProvider : DataInstance<Tab_CoolDownTime>{}
}
