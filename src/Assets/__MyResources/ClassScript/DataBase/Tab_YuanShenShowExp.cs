/*
 * Parses a tab-separated row into an ID, a player level and fourteen 64-bit parameters held in
 * ParamList in column order. On the delayed path, Load keeps the raw row and reads just the ID.
 * Init later parses columns 1 to 15 from it, marks the record initialised and releases the text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
  public class Tab_YuanShenShowExp : IDataUnit
  {
    public int ID;
    public int PlayerLv;

    public void Load(string dataRow)
    {
	    if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // Only the text before the first tab is parsed here. The rest of the row stays
            // unparsed in dataRow until Init runs, so meanwhile PlayerLv is 0 and ParamList is
            // empty.
            ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            return;
        }
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      ID = int.Parse(s_strArray[0]);
      PlayerLv = int.Parse(s_strArray[1]);
      // Columns 2 through 15 map to ParamList indices 0 through 13, so column 9 is ParamList[7].
      // Each is parsed as long, which allows values beyond the int range.
      ParamList.Add(long.Parse(s_strArray[2]));
      ParamList.Add(long.Parse(s_strArray[3]));
      ParamList.Add(long.Parse(s_strArray[4]));
      ParamList.Add(long.Parse(s_strArray[5]));
      ParamList.Add(long.Parse(s_strArray[6]));
      ParamList.Add(long.Parse(s_strArray[7]));
      ParamList.Add(long.Parse(s_strArray[8]));
      ParamList.Add(long.Parse(s_strArray[9]));
      ParamList.Add(long.Parse(s_strArray[10]));
      ParamList.Add(long.Parse(s_strArray[11]));
      ParamList.Add(long.Parse(s_strArray[12]));
      ParamList.Add(long.Parse(s_strArray[13]));
      ParamList.Add(long.Parse(s_strArray[14]));
      ParamList.Add(long.Parse(s_strArray[15]));
      mIsInit = true;
    }

	  public int GetId() {
         return ID; 
      }
    public System.Collections.Generic.List<long> ParamList = new System.Collections.Generic.List<long>();
    
    private string dataRow = string.Empty;
    /// <summary>
    /// False while only the ID has been read from a delayed row. The full path in Load and Init
    /// both set it true.
    /// </summary>
    bool mIsInit = false;
    
    private void Init()
    {
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      PlayerLv = int.Parse(s_strArray[1]);
      ParamList.Add(long.Parse(s_strArray[2]));
      ParamList.Add(long.Parse(s_strArray[3]));
      ParamList.Add(long.Parse(s_strArray[4]));
      ParamList.Add(long.Parse(s_strArray[5]));
      ParamList.Add(long.Parse(s_strArray[6]));
      ParamList.Add(long.Parse(s_strArray[7]));
      ParamList.Add(long.Parse(s_strArray[8]));
      ParamList.Add(long.Parse(s_strArray[9]));
      ParamList.Add(long.Parse(s_strArray[10]));
      ParamList.Add(long.Parse(s_strArray[11]));
      ParamList.Add(long.Parse(s_strArray[12]));
      ParamList.Add(long.Parse(s_strArray[13]));
      ParamList.Add(long.Parse(s_strArray[14]));
      ParamList.Add(long.Parse(s_strArray[15]));
      mIsInit = true;
      dataRow = string.Empty;
    }
  }

  public class Tab_YuanShenShowExpProvider : DataInstance<Tab_YuanShenShowExp>
  {
  }

}
