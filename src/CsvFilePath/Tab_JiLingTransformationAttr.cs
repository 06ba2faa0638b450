/*
 * Turns one tab-separated row into an Id plus three integer id columns. Load parses all four at
 * once, or, when DataProvider.IsDelayLoad is set, only the Id, keeping the row so that Init can
 * parse the rest and then discard it.
 */
using UnityEngine;
using System;

namespace Shark
{
	public class Tab_JiLingTransformationAttr : IDataUnit
	{
		public int Id;
		public int AttrId;
		public int AttrPercentId;
		public int TransformationAttrId;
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
				// Needs at least four fields. Anything after column 3 is ignored.
				string[] bits = dataRow.Split('\t');
				Id = int.Parse(bits[0]);
				AttrId = int.Parse(bits[1]);
				AttrPercentId = int.Parse(bits[2]);
				TransformationAttrId = int.Parse(bits[3]);
				mIsInit = true;
			}
		}
		
		public int GetId()
		{
			return Id;
		}

		void Init()
		{
			// Leaves Id as Load set it and parses columns 1 to 3 from the stored row.
			string[] bits = dataRow.Split('\t');
			AttrId = int.Parse(bits[1]);
			AttrPercentId = int.Parse(bits[2]);
			TransformationAttrId = int.Parse(bits[3]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	};
  
	public class Tab_JiLingTransformationAttrProvider : DataInstance<Tab_JiLingTransformationAttr>
	{
	}
}
