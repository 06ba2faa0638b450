/*
 * Parses a tab-separated row into a level record: an ID, a 64-bit Exp value, a Jie value, a next
 * level and five attribute id/value pairs. Load parses everything at once unless
 * DataProvider.IsDelayLoad is set. In that case it keeps the row and reads only the ID. Init
 * finishes the delayed case from the kept row, sets mIsInit and empties dataRow.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
  public class Tab_YuanShenBase : IDataUnit
  {
    public int ID;
    public long Exp;
    public int Jie;
    public int NextJieLevel;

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
      // Exp uses long.Parse, so values above int.MaxValue (2147483647), such as 3000000000, parse.
      // A value beyond the long range throws OverflowException.
      Exp = long.Parse(s_strArray[1]);
      Jie = int.Parse(s_strArray[2]);
      NextJieLevel = int.Parse(s_strArray[3]);
      // Id and value columns alternate from column 4 to 13, so AttrIdList[i] pairs with
      // AttrValueList[i], and columns 12 and 13 form pair 4. A row with fewer than 14 columns
      // throws IndexOutOfRangeException after the earlier pairs have already been added.
      AttrIdList.Add(int.Parse(s_strArray[4]));
      AttrValueList.Add(int.Parse(s_strArray[5]));
      AttrIdList.Add(int.Parse(s_strArray[6]));
      AttrValueList.Add(int.Parse(s_strArray[7]));
      AttrIdList.Add(int.Parse(s_strArray[8]));
      AttrValueList.Add(int.Parse(s_strArray[9]));
      AttrIdList.Add(int.Parse(s_strArray[10]));
      AttrValueList.Add(int.Parse(s_strArray[11]));
      AttrIdList.Add(int.Parse(s_strArray[12]));
      AttrValueList.Add(int.Parse(s_strArray[13]));
      mIsInit = true;
    }

	  public int GetId() {
         return ID; 
      }
    public System.Collections.Generic.List<int> AttrIdList = new System.Collections.Generic.List<int>();
    public System.Collections.Generic.List<int> AttrValueList = new System.Collections.Generic.List<int>();
    
    private string dataRow = string.Empty;
    bool mIsInit = false;
    
    private void Init()
    {
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      Exp = long.Parse(s_strArray[1]);
      Jie = int.Parse(s_strArray[2]);
      NextJieLevel = int.Parse(s_strArray[3]);
      AttrIdList.Add(int.Parse(s_strArray[4]));
      AttrValueList.Add(int.Parse(s_strArray[5]));
      AttrIdList.Add(int.Parse(s_strArray[6]));
      AttrValueList.Add(int.Parse(s_strArray[7]));
      AttrIdList.Add(int.Parse(s_strArray[8]));
      AttrValueList.Add(int.Parse(s_strArray[9]));
      AttrIdList.Add(int.Parse(s_strArray[10]));
      AttrValueList.Add(int.Parse(s_strArray[11]));
      AttrIdList.Add(int.Parse(s_strArray[12]));
      AttrValueList.Add(int.Parse(s_strArray[13]));
      mIsInit = true;
      dataRow = string.Empty;
    }
  }

  public class Tab_YuanShenBaseProvider : DataInstance<Tab_YuanShenBase>
  {
  }

}
