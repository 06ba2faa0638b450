/*
 * Turns one tab-separated row into an Id, a Name and a MaxStep integer. Parsing is done at once in
 * Load, or deferred to Init when DataProvider.IsDelayLoad is set.
 */
using UnityEngine;
using System;

namespace Shark
{
	public class Tab_JiLingQiLingBase : IDataUnit
	{
		public int Id;
		public string Name;
		public int MaxStep;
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
				string[] bits = dataRow.Split('\t');
				Id = int.Parse(bits[0]);
				Name = bits[1];
				MaxStep = int.Parse(bits[2]);
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}

		void Init()
		{
			// Uses the row stored by the deferred branch of Load and empties it after parsing. A
			// second call therefore has no columns to read.
			string[] bits = dataRow.Split('\t');
			Name = bits[1];
			MaxStep = int.Parse(bits[2]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	};
  
	public class Tab_JiLingQiLingBaseProvider : DataInstance<Tab_JiLingQiLingBase>
	{
	}
}
