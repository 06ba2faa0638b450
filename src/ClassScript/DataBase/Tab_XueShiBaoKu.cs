/*
 * Parses a tab-separated row into an Id, three item ids, five drop ids, a level limit, scene and
 * team-platform ids, five card scores, two card boss values and a mop-up flag. Load parses
 * everything at once, or, with DataProvider.IsDelayLoad set, keeps the raw row and reads only the
 * Id. Init parses the rest from the kept row, marks the record initialised and clears the text.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
  public class Tab_XueShiBaoKu : IDataUnit
  {
    public int Id;
    public int LvlLimit;
    public int CopySceneId;
    public int TeamPlatformId;
    public int CardBossCom;
    public int CardBossKill;
    public bool IsCanMopUp;

    public void Load(string dataRow)
    {
	    if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            return;
        }
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      Id = int.Parse(s_strArray[0]);
      // Columns 1 to 3 fill ItemIDList and columns 4 to 8 fill DropIDList, each in column order,
      // so DropIDList[0] is column 4.
      ItemIDList.Add(int.Parse(s_strArray[1]));
      ItemIDList.Add(int.Parse(s_strArray[2]));
      ItemIDList.Add(int.Parse(s_strArray[3]));
      DropIDList.Add(int.Parse(s_strArray[4]));
      DropIDList.Add(int.Parse(s_strArray[5]));
      DropIDList.Add(int.Parse(s_strArray[6]));
      DropIDList.Add(int.Parse(s_strArray[7]));
      DropIDList.Add(int.Parse(s_strArray[8]));
      LvlLimit = int.Parse(s_strArray[9]);
      CopySceneId = int.Parse(s_strArray[10]);
      TeamPlatformId = int.Parse(s_strArray[11]);
      // Columns 12 to 16 become CardScoreList[0] through CardScoreList[4].
      CardScoreList.Add(int.Parse(s_strArray[12]));
      CardScoreList.Add(int.Parse(s_strArray[13]));
      CardScoreList.Add(int.Parse(s_strArray[14]));
      CardScoreList.Add(int.Parse(s_strArray[15]));
      CardScoreList.Add(int.Parse(s_strArray[16]));
      CardBossCom = int.Parse(s_strArray[17]);
      CardBossKill = int.Parse(s_strArray[18]);
      // Only the text "true" in any letter case gives true. "True" upper-cases to "TRUE", maps to
      // "1" and parses to 1, which is nonzero. "1", "yes" or an empty cell map to "0" and give
      // false. ToUpper uses the current culture.
      IsCanMopUp = int.Parse(s_strArray[19].ToUpper().Equals("TRUE") ? "1" : "0") != 0;
      mIsInit = true;
    }

	  public int GetId() {
         return Id; 
      }
    public System.Collections.Generic.List<int> ItemIDList = new System.Collections.Generic.List<int>();
    public System.Collections.Generic.List<int> DropIDList = new System.Collections.Generic.List<int>();
    public System.Collections.Generic.List<int> CardScoreList = new System.Collections.Generic.List<int>();
    
    private string dataRow = string.Empty;
    bool mIsInit = false;
    
    private void Init()
    {
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      ItemIDList.Add(int.Parse(s_strArray[1]));
      ItemIDList.Add(int.Parse(s_strArray[2]));
      ItemIDList.Add(int.Parse(s_strArray[3]));
      DropIDList.Add(int.Parse(s_strArray[4]));
      DropIDList.Add(int.Parse(s_strArray[5]));
      DropIDList.Add(int.Parse(s_strArray[6]));
      DropIDList.Add(int.Parse(s_strArray[7]));
      DropIDList.Add(int.Parse(s_strArray[8]));
      LvlLimit = int.Parse(s_strArray[9]);
      CopySceneId = int.Parse(s_strArray[10]);
      TeamPlatformId = int.Parse(s_strArray[11]);
      CardScoreList.Add(int.Parse(s_strArray[12]));
      CardScoreList.Add(int.Parse(s_strArray[13]));
      CardScoreList.Add(int.Parse(s_strArray[14]));
      CardScoreList.Add(int.Parse(s_strArray[15]));
      CardScoreList.Add(int.Parse(s_strArray[16]));
      CardBossCom = int.Parse(s_strArray[17]);
      CardBossKill = int.Parse(s_strArray[18]);
      // The flag follows the same rule as in Load: only a case-insensitive match on "TRUE" sets
      // it.
      IsCanMopUp = int.Parse(s_strArray[19].ToUpper().Equals("TRUE") ? "1" : "0") != 0;
      mIsInit = true;
      dataRow = string.Empty;
    }
  }

  public class Tab_XueShiBaoKuProvider : DataInstance<Tab_XueShiBaoKu>
  {
  }

}
