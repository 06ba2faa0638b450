/*
 * Parses a six-column tab-separated row holding an integer Id, a passive skill ID, three text
 * cells and a boolean. It parses immediately or, under delayed loading, keeps the row until Init.
 */
namespace Shark
{
	using System;
	using UnityEngine;

	public class Tab_SkillList : IDataUnit
	{
		public int Id;
		public int PassiveSkillID;
		public string GetPathName;
		public string Introduce;
		public string PathItemName;
		public bool IsAddMenPai;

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
				PassiveSkillID = int.Parse(__dataArr[1]);
				GetPathName = __dataArr[2];
				Introduce = __dataArr[3];
				PathItemName = __dataArr[4];
				// Only "true" in any casing sets IsAddMenPai; every other value, including an
				// empty cell, leaves it false.
				IsAddMenPai = (__dataArr[5].ToUpper().Equals("TRUE") ? true : false);

				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		private bool mIsInit = false;

		/// <summary>
		/// Expects a preceding delayed Load and clears dataRow once done.
		/// </summary>
		private void Init()
		{
			var __dataArr = dataRow.Split('\t');
			PassiveSkillID = int.Parse(__dataArr[1]);
			GetPathName = __dataArr[2];
			Introduce = __dataArr[3];
			PathItemName = __dataArr[4];
			IsAddMenPai = (__dataArr[5].ToUpper().Equals("TRUE") ? true : false);

			mIsInit = true;
			dataRow = string.Empty;
		}

		#endregion
	}

	public class Tab_SkillListProvider : DataInstance<Tab_SkillList>
	{
	}

}
