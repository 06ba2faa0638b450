/*
 * Parses a tab-separated row into an ID, a name, a money type and amount, a string id and a shown
 * item. With DataProvider.IsDelayLoad set, Load keeps the raw row and reads only the ID. Init
 * parses columns 1 to 5 from it and clears it.
 */
using System;

namespace Shark
{
  public class Tab_YueKa : IDataUnit
  {
    public int ID;
    public string Name;
    public int MoneyType;
    public int MoneyNum;
    public int StrId;
    public int ShowItem;

    public void Load(string dataRow)
    {
	    if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // Until Init runs, Name stays null and the numeric fields stay 0, since only the ID is
            // read.
            ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            return;
        }
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      ID = int.Parse(s_strArray[0]);
      Name = s_strArray[1];
      MoneyType = int.Parse(s_strArray[2]);
      MoneyNum = int.Parse(s_strArray[3]);
      StrId = int.Parse(s_strArray[4]);
      ShowItem = int.Parse(s_strArray[5]);
      mIsInit = true;
    }

	  public int GetId() {
         return ID; 
      }
    
    private string dataRow = string.Empty;
    bool mIsInit = false;
    
    private void Init()
    {
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      Name = s_strArray[1];
      MoneyType = int.Parse(s_strArray[2]);
      MoneyNum = int.Parse(s_strArray[3]);
      StrId = int.Parse(s_strArray[4]);
      ShowItem = int.Parse(s_strArray[5]);
      mIsInit = true;
      dataRow = string.Empty;
    }
  }

  public class Tab_YueKaProvider : DataInstance<Tab_YueKa>
  {
  }

}
