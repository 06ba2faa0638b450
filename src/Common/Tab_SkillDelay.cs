/*
 * Parses a tab-separated row into an Id followed by four start/end time pairs, stored as two
 * parallel lists. Parsing happens during Load or, under delayed loading, later in Init.
 */
namespace Shark
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;

	public class Tab_SkillDelay : IDataUnit
	{
		public int Id;
		/// <summary>
		/// Index i here pairs with index i in EndTimeList; both reach four entries after one parse.
		/// </summary>
		public List<int> StartTimeList = new List<int>();
		public List<int> EndTimeList = new List<int>();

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
				// Columns alternate start and end, so columns 1, 3, 5, 7 feed starts and columns
				// 2, 4, 6, 8 feed ends. A row "3\t0\t200\t..." gives StartTimeList[0] = 0 and
				// EndTimeList[0] = 200.
				StartTimeList.Add(int.Parse(__dataArr[1]));
				EndTimeList.Add(int.Parse(__dataArr[2]));
				StartTimeList.Add(int.Parse(__dataArr[3]));
				EndTimeList.Add(int.Parse(__dataArr[4]));
				StartTimeList.Add(int.Parse(__dataArr[5]));
				EndTimeList.Add(int.Parse(__dataArr[6]));
				StartTimeList.Add(int.Parse(__dataArr[7]));
				EndTimeList.Add(int.Parse(__dataArr[8]));

				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		private bool mIsInit = false;

		private void Init()
		{
			var __dataArr = dataRow.Split('\t');
			StartTimeList.Add(int.Parse(__dataArr[1]));
			EndTimeList.Add(int.Parse(__dataArr[2]));
			StartTimeList.Add(int.Parse(__dataArr[3]));
			EndTimeList.Add(int.Parse(__dataArr[4]));
			StartTimeList.Add(int.Parse(__dataArr[5]));
			EndTimeList.Add(int.Parse(__dataArr[6]));
			StartTimeList.Add(int.Parse(__dataArr[7]));
			EndTimeList.Add(int.Parse(__dataArr[8]));

			mIsInit = true;
			dataRow = string.Empty;
		}

		#endregion
	}

	public class Tab_SkillDelayProvider : DataInstance<Tab_SkillDelay>
	{
	}

}
