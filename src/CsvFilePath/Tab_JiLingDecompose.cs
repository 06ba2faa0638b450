/*
 * Turns one tab-separated row into an Id plus three integer columns. The work is either done at
 * once in Load or split between Load, which takes the Id, and Init, which parses the rest,
 * depending on DataProvider.IsDelayLoad.
 */
using UnityEngine;
using System;

namespace Shark
{
	public class Tab_JiLingDecompose : IDataUnit
	{
		public int Id;
		public int DecomposeType;
		public int MoneyType;
		public int MoneyNum;
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				// Columns past index 3 are ignored. A row with fewer than four fields throws
				// IndexOutOfRangeException, and a non-numeric cell makes int.Parse throw.
				string[] bits = dataRow.Split('\t');
				Id = int.Parse(bits[0]);
				DecomposeType = int.Parse(bits[1]);
				MoneyType = int.Parse(bits[2]);
				MoneyNum = int.Parse(bits[3]);
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}

		void Init()
		{
			// Needs the row kept by the deferred branch of Load. Once it has run, dataRow is
			// empty, so calling it again fails.
			string[] bits = dataRow.Split('\t');
			DecomposeType = int.Parse(bits[1]);
			MoneyType = int.Parse(bits[2]);
			MoneyNum = int.Parse(bits[3]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	};
  
	public class Tab_JiLingDecomposeProvider : DataInstance<Tab_JiLingDecompose>
	{
	}
}
