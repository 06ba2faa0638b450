/*
 * Parses a tab-separated row into a record with an ID, a name, a time, a quest count, two numbers
 * in NumberList and three amounts. With DataProvider.IsDelayLoad set, Load stores the raw row and
 * extracts only the ID. Init then parses columns 1 to 8 from the stored text and drops it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
  public class Tab_YingYanBase : IDataUnit
  {
    public int ID;
    public string Name;
    public int Time;
    public int QuestCount;
    public int Exp;
    public int BindMoney;
    public int PigCount;

    public void Load(string dataRow)
    {
	    if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            return;
        }
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      ID = int.Parse(s_strArray[0]);
      Name = s_strArray[1];
      Time = int.Parse(s_strArray[2]);
      QuestCount = int.Parse(s_strArray[3]);
      // Columns 4 and 5 become NumberList[0] and NumberList[1]. The list sits between QuestCount
      // and Exp in column order, so inserting a column shifts every later index.
      NumberList.Add(int.Parse(s_strArray[4]));
      NumberList.Add(int.Parse(s_strArray[5]));
      Exp = int.Parse(s_strArray[6]);
      BindMoney = int.Parse(s_strArray[7]);
      PigCount = int.Parse(s_strArray[8]);
      mIsInit = true;
    }

	  public int GetId() {
         return ID; 
      }
    public System.Collections.Generic.List<int> NumberList = new System.Collections.Generic.List<int>();
    
    private string dataRow = string.Empty;
    bool mIsInit = false;
    
    private void Init()
    {
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      Name = s_strArray[1];
      Time = int.Parse(s_strArray[2]);
      QuestCount = int.Parse(s_strArray[3]);
      NumberList.Add(int.Parse(s_strArray[4]));
      NumberList.Add(int.Parse(s_strArray[5]));
      Exp = int.Parse(s_strArray[6]);
      BindMoney = int.Parse(s_strArray[7]);
      PigCount = int.Parse(s_strArray[8]);
      mIsInit = true;
      // Clearing the kept row after parsing releases the text, and mIsInit records that the fields
      // are filled.
      dataRow = string.Empty;
    }
  }

  public class Tab_YingYanBaseProvider : DataInstance<Tab_YingYanBase>
  {
  }

}
