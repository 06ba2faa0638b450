/*
 * Parses a tab-separated row into an Id, an unlock text, a four-entry ID list, an integer and a
 * sprite name. It parses eagerly or, under delayed loading, via Init after the ID alone has been
 * read.
 */
namespace Shark
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;

	public class Tab_SkillSkinBase : IDataUnit
	{
		public int Id;
		public string UnlockDesc;
		/// <summary>
		/// Receives columns 2 to 5 in order, four entries per parse; entries are appended, never
		/// replaced.
		/// </summary>
		public List<int> FakeObjIDList = new List<int>();
		public int MaxAP;
		public string NameSprite;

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
				UnlockDesc = __dataArr[1];
				FakeObjIDList.Add(int.Parse(__dataArr[2]));
				FakeObjIDList.Add(int.Parse(__dataArr[3]));
				FakeObjIDList.Add(int.Parse(__dataArr[4]));
				FakeObjIDList.Add(int.Parse(__dataArr[5]));
				MaxAP = int.Parse(__dataArr[6]);
				NameSprite = __dataArr[7];

				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		private bool mIsInit = false;

		/// <summary>
		/// Needs the row stored by a delayed Load; it parses columns 1 to 7 and then clears that
		/// row.
		/// </summary>
		private void Init()
		{
			var __dataArr = dataRow.Split('\t');
			UnlockDesc = __dataArr[1];
			FakeObjIDList.Add(int.Parse(__dataArr[2]));
			FakeObjIDList.Add(int.Parse(__dataArr[3]));
			FakeObjIDList.Add(int.Parse(__dataArr[4]));
			FakeObjIDList.Add(int.Parse(__dataArr[5]));
			MaxAP = int.Parse(__dataArr[6]);
			NameSprite = __dataArr[7];

			mIsInit = true;
			dataRow = string.Empty;
		}

		#endregion
	}

	public class Tab_SkillSkinBaseProvider : DataInstance<Tab_SkillSkinBase>
	{
	}

}
