/*
 * Holds one tab-separated row of name parts: six text columns (surnames, male and female names,
 * and three symbol columns) followed by six integer columns in the same order. Load parses all of
 * it directly. With DataProvider.IsDelayLoad set, it keeps the raw row and parses only Id, leaving
 * Init to fill the rest and clear the kept row.
 */
using System;


namespace Shark
{
    public class Tab_RobotRoleName : IDataUnit
    {
        public int Id;
        public string Surnname;
        public string MaleName;
        public string FemaleName;
        public string PreSymbol;
        public string MidSymbol;
        public string PostSymbol;
        public int SurnnameNum;
        public int MaleNameNum;
        public int FemaleNameNum;
        public int PreSymbolNum;
        public int MidSymbolNum;
        public int PostSymbolNum;

        public void Load(string dataRow)
        {
			if( DataProvider.IsDelayLoad) 
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf( '\t' )));
				return;
			}else
			{
		        string[] items = dataRow.Split('\t');

				Id = int.Parse( items[0]);
				Surnname = items[1];
				MaleName = items[2];
				FemaleName = items[3];
				PreSymbol = items[4];
				MidSymbol = items[5];
				PostSymbol = items[6];
				// Columns 7 to 12 follow the order of text columns 1 to 6, so SurnnameNum at
				// column 7 pairs with Surnname at column 1. Each cell must be an integer, or
				// int.Parse throws FormatException.
				SurnnameNum = int.Parse( items[7]);
				MaleNameNum = int.Parse( items[8]);
				FemaleNameNum = int.Parse( items[9]);
				PreSymbolNum = int.Parse( items[10]);
				MidSymbolNum = int.Parse( items[11]);
				PostSymbolNum = int.Parse( items[12]);
				mIsInit = true;
			}
        }

		public int GetId()
		{
			return Id;
		}

		private string dataRow = string.Empty;
		private bool mIsInit = false;
		private void Init()
		{
			string[] items = dataRow.Split('\t');

			Surnname = items[1];
			MaleName = items[2];
			FemaleName = items[3];
			PreSymbol = items[4];
			MidSymbol = items[5];
			PostSymbol = items[6];
			SurnnameNum = int.Parse( items[7]);
			MaleNameNum = int.Parse( items[8]);
			FemaleNameNum = int.Parse( items[9]);
			PreSymbolNum = int.Parse( items[10]);
			MidSymbolNum = int.Parse( items[11]);
			PostSymbolNum = int.Parse( items[12]);
			mIsInit = true;
			dataRow = string.Empty;
		}
	}
}
