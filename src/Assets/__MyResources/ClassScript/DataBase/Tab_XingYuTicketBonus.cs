/*
 * Turns one tab-separated table row into a record with an ID, a limit, a description and five
 * paired reward/count entries. Load either parses the whole row at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw text and reads only the ID. Init later parses the
 * kept text into the remaining fields and clears it. Both paths share dataRow and mIsInit, and
 * both append to the lists rather than replacing them.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
  public class Tab_XingYuTicketBonus : IDataUnit
  {
    public int ID;
    public int Limit;
    public string MissionDesc;

    public void Load(string dataRow)
    {
	    if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // The ID is the text before the first tab, so "7\t3\t..." gives 7. A row without a tab
            // makes IndexOf return -1, and Substring(0, -1) throws.
            ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            return;
        }
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      ID = int.Parse(s_strArray[0]);
      Limit = int.Parse(s_strArray[1]);
      MissionDesc = s_strArray[2];
      // Columns alternate reward and count, so columns 3 and 4 land at index 0 of RewardList and
      // NumList, and columns 11 and 12 land at index 4. The two lists stay the same length.
      RewardList.Add(int.Parse(s_strArray[3]));
      NumList.Add(int.Parse(s_strArray[4]));
      RewardList.Add(int.Parse(s_strArray[5]));
      NumList.Add(int.Parse(s_strArray[6]));
      RewardList.Add(int.Parse(s_strArray[7]));
      NumList.Add(int.Parse(s_strArray[8]));
      RewardList.Add(int.Parse(s_strArray[9]));
      NumList.Add(int.Parse(s_strArray[10]));
      RewardList.Add(int.Parse(s_strArray[11]));
      NumList.Add(int.Parse(s_strArray[12]));
      mIsInit = true;
    }

	  public int GetId() {
         return ID; 
      }
    public System.Collections.Generic.List<int> RewardList = new System.Collections.Generic.List<int>();
    public System.Collections.Generic.List<int> NumList = new System.Collections.Generic.List<int>();
    
    private string dataRow = string.Empty;
    bool mIsInit = false;
    
    private void Init()
    {
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      Limit = int.Parse(s_strArray[1]);
      MissionDesc = s_strArray[2];
      RewardList.Add(int.Parse(s_strArray[3]));
      NumList.Add(int.Parse(s_strArray[4]));
      RewardList.Add(int.Parse(s_strArray[5]));
      NumList.Add(int.Parse(s_strArray[6]));
      RewardList.Add(int.Parse(s_strArray[7]));
      NumList.Add(int.Parse(s_strArray[8]));
      RewardList.Add(int.Parse(s_strArray[9]));
      NumList.Add(int.Parse(s_strArray[10]));
      RewardList.Add(int.Parse(s_strArray[11]));
      NumList.Add(int.Parse(s_strArray[12]));
      mIsInit = true;
      dataRow = string.Empty;
    }
  }

  public class Tab_XingYuTicketBonusProvider : DataInstance<Tab_XingYuTicketBonus>
  {
  }

}
