/*
 * Parses a four-column tab-separated row (Id, Name, two integers). It reads the whole row at once
 * or, when DataProvider.IsDelayLoad is set, reads just the Id and leaves the rest to Init.
 */
namespace Shark
{
	using System;
	using UnityEngine;

	public class Tab_SoulPowerBase : IDataUnit
	{
		public int Id;
		public string Name;
		public int UnlockItemId;
		public int UnlockParam;

		#region IDataUnit member

		private string dataRow = string.Empty;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
			}
			else
			{
				var __dataArr = dataRow.Split('\t');
				Id = int.Parse(__dataArr[0]);
				Name = __dataArr[1];
				UnlockItemId = int.Parse(__dataArr[2]);
				UnlockParam = int.Parse(__dataArr[3]);

				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		private bool mIsInit = false;

		/// <summary>
		/// Must run after a delayed Load; it parses columns 1 to 3 and empties dataRow.
		/// </summary>
		private void Init()
		{
			var __dataArr = dataRow.Split('\t');
			Name = __dataArr[1];
			UnlockItemId = int.Parse(__dataArr[2]);
			UnlockParam = int.Parse(__dataArr[3]);

			mIsInit = true;
			dataRow = string.Empty;
		}

		#endregion
	}

	public class Tab_SoulPowerBaseProvider : DataInstance<Tab_SoulPowerBase>
	{
	}

}
