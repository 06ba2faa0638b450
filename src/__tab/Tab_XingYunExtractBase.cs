/*
 * Holds one row of an eight-column tab-separated table of integers keyed by ExtractId. Load parses
 * every column, or under DataProvider.IsDelayLoad keeps the text and parses only the key. In that
 * case the other seven fields stay at zero until Init parses columns 1 to 7 and clears the text.
 */
namespace Shark
{
    public class Tab_XingYunExtractBase:IDataUnit
    {
        public int ExtractId;
        public int ExtraCostTimes;//金元宝 
        public int CostMoneyType;//金元宝 
        public int CostMoneyCount;//金元宝 
        public int AddLuckyValue;//抽奖报销 
        public int MaxLuckyValue;//报销阈值 
        public int MaxTotalFortune;//最大总运势 
        public int FreeListCount;//可选古迹数量 
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad){ 
			    this.dataRow = dataRow;
                // With no tab in the row, IndexOf gives -1 and Substring throws
                // ArgumentOutOfRangeException.
                ExtractId = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            string[] fields = dataRow.Split("\t"[0]);
            ExtractId = int.Parse(fields[0]);
            // int.Parse throws FormatException on an empty or non-numeric column, so each of the
            // eight must hold an integer.
            ExtraCostTimes = int.Parse(fields[1]);
            CostMoneyType = int.Parse(fields[2]);
            CostMoneyCount = int.Parse(fields[3]);
            AddLuckyValue = int.Parse(fields[4]);
            MaxLuckyValue = int.Parse(fields[5]);
            MaxTotalFortune = int.Parse(fields[6]);
            FreeListCount = int.Parse(fields[7]);
            mIsInit = true;
        }
        public int GetId() { return ExtractId; }

	
        private void Init()
        {
            string[] fields = dataRow.Split("\t"[0]);
            ExtraCostTimes = int.Parse(fields[1]);
            CostMoneyType = int.Parse(fields[2]);
            CostMoneyCount = int.Parse(fields[3]);
            AddLuckyValue = int.Parse(fields[4]);
            MaxLuckyValue = int.Parse(fields[5]);
            MaxTotalFortune = int.Parse(fields[6]);
            FreeListCount = int.Parse(fields[7]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
