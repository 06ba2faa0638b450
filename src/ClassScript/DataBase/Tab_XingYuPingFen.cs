/*
 * Parses a tab-separated row into a grading record: an Id, a grade, a scene id, a 64-bit damage
 * range, a score, five fixed reward item/count pairs and three random item/count pairs. Load
 * parses every column at once, or, with DataProvider.IsDelayLoad set, keeps the raw row and reads
 * only the Id. Init completes a delayed row from the stored text, sets mIsInit and clears dataRow.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
  public class Tab_XingYuPingFen : IDataUnit
  {
    public int Id;
    public int PingJi;
    public int SceneID;
    public long MinDamage;
    public long MaxDamage;
    public int Score;

    public void Load(string dataRow)
    {
	    if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // The key field here is Id rather than ID. The text before the first tab, for example
            // "12" from "12\t3\t...", becomes it.
            Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            return;
        }
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      Id = int.Parse(s_strArray[0]);
      PingJi = int.Parse(s_strArray[1]);
      SceneID = int.Parse(s_strArray[2]);
      // MinDamage and MaxDamage are parsed as long, so damage values above 2147483647 fit. They
      // are stored exactly as read from columns 3 and 4.
      MinDamage = long.Parse(s_strArray[3]);
      MaxDamage = long.Parse(s_strArray[4]);
      Score = int.Parse(s_strArray[5]);
      // Columns 6 to 15 alternate item id and count, giving five reward pairs with matching
      // indices. Columns 14 and 15 become RewardItemIdList[4] and RewardItemNumList[4].
      RewardItemIdList.Add(int.Parse(s_strArray[6]));
      RewardItemNumList.Add(int.Parse(s_strArray[7]));
      RewardItemIdList.Add(int.Parse(s_strArray[8]));
      RewardItemNumList.Add(int.Parse(s_strArray[9]));
      RewardItemIdList.Add(int.Parse(s_strArray[10]));
      RewardItemNumList.Add(int.Parse(s_strArray[11]));
      RewardItemIdList.Add(int.Parse(s_strArray[12]));
      RewardItemNumList.Add(int.Parse(s_strArray[13]));
      RewardItemIdList.Add(int.Parse(s_strArray[14]));
      RewardItemNumList.Add(int.Parse(s_strArray[15]));
      // Columns 16 to 21 give three random pairs in the same alternating order. A row needs at
      // least 22 columns, or the array from Split is indexed past its end.
      RandomItemIdList.Add(int.Parse(s_strArray[16]));
      RandomItemNumList.Add(int.Parse(s_strArray[17]));
      RandomItemIdList.Add(int.Parse(s_strArray[18]));
      RandomItemNumList.Add(int.Parse(s_strArray[19]));
      RandomItemIdList.Add(int.Parse(s_strArray[20]));
      RandomItemNumList.Add(int.Parse(s_strArray[21]));
      mIsInit = true;
    }

	  public int GetId() {
         return Id; 
      }
    public System.Collections.Generic.List<int> RewardItemIdList = new System.Collections.Generic.List<int>();
    public System.Collections.Generic.List<int> RewardItemNumList = new System.Collections.Generic.List<int>();
    public System.Collections.Generic.List<int> RandomItemIdList = new System.Collections.Generic.List<int>();
    public System.Collections.Generic.List<int> RandomItemNumList = new System.Collections.Generic.List<int>();
    
    private string dataRow = string.Empty;
    bool mIsInit = false;
    
    /// <summary>
    /// Init mirrors Load from column 1 on, so the two mappings must stay identical.
    /// </summary>
    private void Init()
    {
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      PingJi = int.Parse(s_strArray[1]);
      SceneID = int.Parse(s_strArray[2]);
      MinDamage = long.Parse(s_strArray[3]);
      MaxDamage = long.Parse(s_strArray[4]);
      Score = int.Parse(s_strArray[5]);
      RewardItemIdList.Add(int.Parse(s_strArray[6]));
      RewardItemNumList.Add(int.Parse(s_strArray[7]));
      RewardItemIdList.Add(int.Parse(s_strArray[8]));
      RewardItemNumList.Add(int.Parse(s_strArray[9]));
      RewardItemIdList.Add(int.Parse(s_strArray[10]));
      RewardItemNumList.Add(int.Parse(s_strArray[11]));
      RewardItemIdList.Add(int.Parse(s_strArray[12]));
      RewardItemNumList.Add(int.Parse(s_strArray[13]));
      RewardItemIdList.Add(int.Parse(s_strArray[14]));
      RewardItemNumList.Add(int.Parse(s_strArray[15]));
      RandomItemIdList.Add(int.Parse(s_strArray[16]));
      RandomItemNumList.Add(int.Parse(s_strArray[17]));
      RandomItemIdList.Add(int.Parse(s_strArray[18]));
      RandomItemNumList.Add(int.Parse(s_strArray[19]));
      RandomItemIdList.Add(int.Parse(s_strArray[20]));
      RandomItemNumList.Add(int.Parse(s_strArray[21]));
      mIsInit = true;
      dataRow = string.Empty;
    }
  }

  public class Tab_XingYuPingFenProvider : DataInstance<Tab_XingYuPingFen>
  {
  }

}
