/*
 * Turns one tab-separated text row into an equipment strengthening record: a level, two material
 * id/count pairs, two sets of three probabilities, experience figures, five base stats and 32
 * attribute values. Load either parses the whole row at once or, when DataProvider.IsDelayLoad is
 * set, keeps the raw row and parses only the id. In the delayed case Init later parses the kept
 * row and empties it, and GetId returns the key in both modes.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
	/// <summary>
	/// Columns are read by fixed position, so the row layout must match these indexes exactly. A
	/// row with fewer than 52 columns makes the full parse throw IndexOutOfRangeException.
	/// </summary>
	public class Tab_EquipStrengthen : IDataUnit
	{
		public int Id;

		public int LevelNow;

		/// <summary>
		/// Filled from columns 2 and 4, and entry i pairs with MaterialNumList entry i. For
		/// example, columns 101,5,102,3 give [101,102] and [5,3].
		/// </summary>
		public List<int> MaterialList = new List<int>();

		public List<int> MaterialNumList = new List<int>();

		/// <summary>
		/// Holds columns 6 to 8 in column order; SpProbabilityList takes the next three, columns 9
		/// to 11.
		/// </summary>
		public List<int> ProbabilityList = new List<int>();

		public List<int> SpProbabilityList = new List<int>();

		public int Exp;

		public int SpExp;

		public int MaxExp;

		public int MaxHP;

		public int PAttack;

		public int MAttack;

		public int PDefense;

		public int MDefense;

		/// <summary>
		/// Holds 32 values from columns 20 through 51, with index k coming from column 20+k, so
		/// column 35 lands at index 15.
		/// </summary>
		public List<int> AttrValueList = new List<int>();

		/// <summary>
		/// Holds the raw row only in delayed mode until Init parses it.
		/// </summary>
		private string dataRow = string.Empty;

		/// <summary>
		/// Set once every column has been parsed, by either the full Load path or Init; it stays
		/// false after a delayed Load.
		/// </summary>
		private bool mIsInit;

		/// <summary>
		/// Lists are appended to and never cleared, so each full parse of the same instance adds
		/// another set of entries.
		/// </summary>
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed; a row with no tab makes IndexOf
				// return -1 and Substring throw.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\u0009')));
			}
			else
			{
				string[] array = dataRow.Split('\u0009');
				Id = int.Parse(array[0]);
				LevelNow = int.Parse(array[1]);
				MaterialList.Add(int.Parse(array[2]));
				MaterialNumList.Add(int.Parse(array[3]));
				MaterialList.Add(int.Parse(array[4]));
				MaterialNumList.Add(int.Parse(array[5]));
				ProbabilityList.Add(int.Parse(array[6]));
				ProbabilityList.Add(int.Parse(array[7]));
				ProbabilityList.Add(int.Parse(array[8]));
				SpProbabilityList.Add(int.Parse(array[9]));
				SpProbabilityList.Add(int.Parse(array[10]));
				SpProbabilityList.Add(int.Parse(array[11]));
				Exp = int.Parse(array[12]);
				SpExp = int.Parse(array[13]);
				MaxExp = int.Parse(array[14]);
				MaxHP = int.Parse(array[15]);
				PAttack = int.Parse(array[16]);
				MAttack = int.Parse(array[17]);
				PDefense = int.Parse(array[18]);
				MDefense = int.Parse(array[19]);
				AttrValueList.Add(int.Parse(array[20]));
				AttrValueList.Add(int.Parse(array[21]));
				AttrValueList.Add(int.Parse(array[22]));
				AttrValueList.Add(int.Parse(array[23]));
				AttrValueList.Add(int.Parse(array[24]));
				AttrValueList.Add(int.Parse(array[25]));
				AttrValueList.Add(int.Parse(array[26]));
				AttrValueList.Add(int.Parse(array[27]));
				AttrValueList.Add(int.Parse(array[28]));
				AttrValueList.Add(int.Parse(array[29]));
				AttrValueList.Add(int.Parse(array[30]));
				AttrValueList.Add(int.Parse(array[31]));
				AttrValueList.Add(int.Parse(array[32]));
				AttrValueList.Add(int.Parse(array[33]));
				AttrValueList.Add(int.Parse(array[34]));
				AttrValueList.Add(int.Parse(array[35]));
				AttrValueList.Add(int.Parse(array[36]));
				AttrValueList.Add(int.Parse(array[37]));
				AttrValueList.Add(int.Parse(array[38]));
				AttrValueList.Add(int.Parse(array[39]));
				AttrValueList.Add(int.Parse(array[40]));
				AttrValueList.Add(int.Parse(array[41]));
				AttrValueList.Add(int.Parse(array[42]));
				AttrValueList.Add(int.Parse(array[43]));
				AttrValueList.Add(int.Parse(array[44]));
				AttrValueList.Add(int.Parse(array[45]));
				AttrValueList.Add(int.Parse(array[46]));
				AttrValueList.Add(int.Parse(array[47]));
				AttrValueList.Add(int.Parse(array[48]));
				AttrValueList.Add(int.Parse(array[49]));
				AttrValueList.Add(int.Parse(array[50]));
				AttrValueList.Add(int.Parse(array[51]));
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Completes a delayed load by re-splitting the stored row and parsing columns 1 onward,
		/// leaving Id as Load set it.
		/// </summary>
		private void Init()
		{
			string[] array = dataRow.Split('\u0009');
			LevelNow = int.Parse(array[1]);
			MaterialList.Add(int.Parse(array[2]));
			MaterialNumList.Add(int.Parse(array[3]));
			MaterialList.Add(int.Parse(array[4]));
			MaterialNumList.Add(int.Parse(array[5]));
			ProbabilityList.Add(int.Parse(array[6]));
			ProbabilityList.Add(int.Parse(array[7]));
			ProbabilityList.Add(int.Parse(array[8]));
			SpProbabilityList.Add(int.Parse(array[9]));
			SpProbabilityList.Add(int.Parse(array[10]));
			SpProbabilityList.Add(int.Parse(array[11]));
			Exp = int.Parse(array[12]);
			SpExp = int.Parse(array[13]);
			MaxExp = int.Parse(array[14]);
			MaxHP = int.Parse(array[15]);
			PAttack = int.Parse(array[16]);
			MAttack = int.Parse(array[17]);
			PDefense = int.Parse(array[18]);
			MDefense = int.Parse(array[19]);
			AttrValueList.Add(int.Parse(array[20]));
			AttrValueList.Add(int.Parse(array[21]));
			AttrValueList.Add(int.Parse(array[22]));
			AttrValueList.Add(int.Parse(array[23]));
			AttrValueList.Add(int.Parse(array[24]));
			AttrValueList.Add(int.Parse(array[25]));
			AttrValueList.Add(int.Parse(array[26]));
			AttrValueList.Add(int.Parse(array[27]));
			AttrValueList.Add(int.Parse(array[28]));
			AttrValueList.Add(int.Parse(array[29]));
			AttrValueList.Add(int.Parse(array[30]));
			AttrValueList.Add(int.Parse(array[31]));
			AttrValueList.Add(int.Parse(array[32]));
			AttrValueList.Add(int.Parse(array[33]));
			AttrValueList.Add(int.Parse(array[34]));
			AttrValueList.Add(int.Parse(array[35]));
			AttrValueList.Add(int.Parse(array[36]));
			AttrValueList.Add(int.Parse(array[37]));
			AttrValueList.Add(int.Parse(array[38]));
			AttrValueList.Add(int.Parse(array[39]));
			AttrValueList.Add(int.Parse(array[40]));
			AttrValueList.Add(int.Parse(array[41]));
			AttrValueList.Add(int.Parse(array[42]));
			AttrValueList.Add(int.Parse(array[43]));
			AttrValueList.Add(int.Parse(array[44]));
			AttrValueList.Add(int.Parse(array[45]));
			AttrValueList.Add(int.Parse(array[46]));
			AttrValueList.Add(int.Parse(array[47]));
			AttrValueList.Add(int.Parse(array[48]));
			AttrValueList.Add(int.Parse(array[49]));
			AttrValueList.Add(int.Parse(array[50]));
			AttrValueList.Add(int.Parse(array[51]));
			mIsInit = true;
			// Drops the row text once its values are in fields.
			this.dataRow = string.Empty;
		}
	}
}
