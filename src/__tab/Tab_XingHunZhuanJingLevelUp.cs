/*
 * Holds one row of a three-column tab-separated table: ID, MoneyType and MoneyCost. Load parses
 * all three at once, or under DataProvider.IsDelayLoad stores the text and parses only ID. In that
 * case the other two fields stay at zero until Init reads columns 1 and 2 and clears the text.
 */
namespace Shark
{
    public class Tab_XingHunZhuanJingLevelUp:IDataUnit
    {
        public int ID;//LEVELID 
        public int MoneyType;//货币类型 
        public int MoneyCost;//消耗 
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad){ 
			    this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            string[] fields = dataRow.Split("\t"[0]);
            ID = int.Parse(fields[0]);
            MoneyType = int.Parse(fields[1]);
            MoneyCost = int.Parse(fields[2]);
            mIsInit = true;
        }
        public int GetId() { return ID; }

	
        private void Init()
        {
            string[] fields = dataRow.Split("\t"[0]);
            MoneyType = int.Parse(fields[1]);
            MoneyCost = int.Parse(fields[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
