/*
 * Turns one tab-separated text row into a record with an integer Id, an integer LogicId and nine
 * integer parameters, and returns Id through GetId. Load either parses everything at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw row and reads only Id, so that Init can parse the
 * rest later from the stored row.
 */
using System.Collections.Generic;
namespace Shark
{
	public class Tab_CSEvaluation: IDataUnit
	{
		public int Id;
		
		public int LogicId;
		
		public List<int> ParamList = new List<int>();
		
		private string dataRow = string.Empty;
		
		private bool mIsInit = false;
		
		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad) {
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
				return;
			}
			string[] temp = dataRow.Split('\t');
			Id = int.Parse(temp[0]);
			LogicId = int.Parse(temp[1]);
			// Columns 2 to 10 fill ParamList in order, so ParamList[0] is column 2 and a row needs
			// at least 11 columns.
			ParamList.Add(int.Parse(temp[2]));
			ParamList.Add(int.Parse(temp[3]));
			ParamList.Add(int.Parse(temp[4]));
			ParamList.Add(int.Parse(temp[5]));
			ParamList.Add(int.Parse(temp[6]));
			ParamList.Add(int.Parse(temp[7]));
			ParamList.Add(int.Parse(temp[8]));
			ParamList.Add(int.Parse(temp[9]));
			ParamList.Add(int.Parse(temp[10]));
			mIsInit = true;
		}

		private void Init()
		{
			string[] temp = dataRow.Split('\t');
			LogicId = int.Parse(temp[1]);
			ParamList.Add(int.Parse(temp[2]));
			ParamList.Add(int.Parse(temp[3]));
			ParamList.Add(int.Parse(temp[4]));
			ParamList.Add(int.Parse(temp[5]));
			ParamList.Add(int.Parse(temp[6]));
			ParamList.Add(int.Parse(temp[7]));
			ParamList.Add(int.Parse(temp[8]));
			ParamList.Add(int.Parse(temp[9]));
			ParamList.Add(int.Parse(temp[10]));
			mIsInit = true;
			dataRow = string.Empty;
		}
		
		public int GetId()
		{
			return Id;
		}
	}
	
	public class Tab_CSEvaluationProvider : DataInstance<Tab_CSEvaluation>
	{
	}
}
