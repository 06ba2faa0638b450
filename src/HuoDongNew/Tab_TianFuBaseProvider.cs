/*
 * Builds a 22-column record from a tab-separated row: text Name and Icon, integer settings, two
 * unlock conditions and five float description parameters. Load parses it all unless
 * DataProvider.IsDelayLoad is true. In that case it keeps the row and the ID, and the private Init
 * later parses columns 1–21 and clears the row.
 */
namespace Shark
{
	public class Tab_TianFuBase : IDataUnit
	{
		public int ID;
		public string Name;
		public string Icon;
		public int MenPai;
		public int Type;
		public int Position;
		public int MaxLevel;
		/// <summary>
		/// The three UnLock lists are parallel: condition k (0 or 1) takes its type, id and value
		/// from columns 7+3k, 8+3k and 9+3k. Condition 1 therefore uses columns 10, 11 and 12.
		/// </summary>
		public System.Collections.Generic.List<int> UnLockTypeList = new System.Collections.Generic.List<int>();
		public System.Collections.Generic.List<int> UnLockIdList = new System.Collections.Generic.List<int>();
		public System.Collections.Generic.List<int> UnLockValueList = new System.Collections.Generic.List<int>();
		public int TakeEffectType;
		public int TakeEffectValue;
		public int TakeEffectValueSec;
		public int StrDescId;
		/// <summary>
		/// Five values from columns 17–21, parsed with the invariant culture so a cell such as 0.25
		/// reads the same whatever the thread's culture.
		/// </summary>
		public System.Collections.Generic.List<float> DescParamList = new System.Collections.Generic.List<float>();
		private string dataRow = string.Empty;
		private bool mIsInit = false;
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else
			{
				string[] splits = dataRow.Split(new char[]{'\t'});
				ID = int.Parse(splits[0]);
				Name = splits[1];
				Icon = splits[2];
				// The int.Parse calls here use the current culture, unlike the float columns
				// below.
				MenPai = int.Parse(splits[3]);
				Type = int.Parse(splits[4]);
				Position = int.Parse(splits[5]);
				MaxLevel = int.Parse(splits[6]);
				// Columns are read interleaved (type, then id, then value), so each condition's
				// three values are added to the lists in step.
				UnLockTypeList.Add(int.Parse(splits[7]));
				UnLockIdList.Add(int.Parse(splits[8]));
				UnLockValueList.Add(int.Parse(splits[9]));
				UnLockTypeList.Add(int.Parse(splits[10]));
				UnLockIdList.Add(int.Parse(splits[11]));
				UnLockValueList.Add(int.Parse(splits[12]));
				TakeEffectType = int.Parse(splits[13]);
				TakeEffectValue = int.Parse(splits[14]);
				TakeEffectValueSec = int.Parse(splits[15]);
				StrDescId = int.Parse(splits[16]);
				DescParamList.Add(float.Parse(splits[17], System.Globalization.CultureInfo.InvariantCulture));
				DescParamList.Add(float.Parse(splits[18], System.Globalization.CultureInfo.InvariantCulture));
				DescParamList.Add(float.Parse(splits[19], System.Globalization.CultureInfo.InvariantCulture));
				DescParamList.Add(float.Parse(splits[20], System.Globalization.CultureInfo.InvariantCulture));
				DescParamList.Add(float.Parse(splits[21], System.Globalization.CultureInfo.InvariantCulture));
				mIsInit = true;
			}
		}
		public int GetId()
		{
			return ID;
		}
		private void Init()
		{
			// Must run on the row stored by a delayed Load. dataRow is emptied at the end, so a
			// second call would split an empty string and fail at splits[1].
			string[] splits = dataRow.Split(new char[]{'\t'});
			Name = splits[1];
			Icon = splits[2];
			MenPai = int.Parse(splits[3]);
			Type = int.Parse(splits[4]);
			Position = int.Parse(splits[5]);
			MaxLevel = int.Parse(splits[6]);
			UnLockTypeList.Add(int.Parse(splits[7]));
			UnLockIdList.Add(int.Parse(splits[8]));
			UnLockValueList.Add(int.Parse(splits[9]));
			UnLockTypeList.Add(int.Parse(splits[10]));
			UnLockIdList.Add(int.Parse(splits[11]));
			UnLockValueList.Add(int.Parse(splits[12]));
			TakeEffectType = int.Parse(splits[13]);
			TakeEffectValue = int.Parse(splits[14]);
			TakeEffectValueSec = int.Parse(splits[15]);
			StrDescId = int.Parse(splits[16]);
			DescParamList.Add(float.Parse(splits[17], System.Globalization.CultureInfo.InvariantCulture));
			DescParamList.Add(float.Parse(splits[18], System.Globalization.CultureInfo.InvariantCulture));
			DescParamList.Add(float.Parse(splits[19], System.Globalization.CultureInfo.InvariantCulture));
			DescParamList.Add(float.Parse(splits[20], System.Globalization.CultureInfo.InvariantCulture));
			DescParamList.Add(float.Parse(splits[21], System.Globalization.CultureInfo.InvariantCulture));
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
	public class Tab_TianFuBaseProvider : DataInstance<Tab_TianFuBase> 
	{
	
	}
}
