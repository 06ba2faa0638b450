/*
 * Parses a tab-separated row into a purchase record. It holds an ID, three price strings, four
 * per-job reward ids, four reward id/count/rate triples, a first-buy reward id and count, and two
 * further per-job reward lists. Load parses all 30 columns at once unless DataProvider.IsDelayLoad
 * is set, in which case it stores the row and reads only the ID. Init later parses columns 1 to 29
 * from the stored row, sets mIsInit and clears dataRow.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
  public class Tab_YunGou : IDataUnit
  {
    public int ID;
    public string Price;
    public int FirstBuyRewardId;
    public int FirstBuyRewardNum;
    public string FirstPrice;
    public string SecPrice;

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
      // Price, FirstPrice and SecPrice are kept as raw strings and are not parsed as numbers.
      Price = s_strArray[1];
      // Columns 2 to 5 fill RewardByJobList in order, so RewardByJobList[3] is column 5.
      RewardByJobList.Add(int.Parse(s_strArray[2]));
      RewardByJobList.Add(int.Parse(s_strArray[3]));
      RewardByJobList.Add(int.Parse(s_strArray[4]));
      RewardByJobList.Add(int.Parse(s_strArray[5]));
      // Columns 6 to 17 come in threes of reward id, count and rate. Entry i of RewardList,
      // RewardNumList and RewardRate_List comes from columns 6+3i, 7+3i and 8+3i, so i = 3 reads
      // columns 15, 16 and 17.
      RewardList.Add(int.Parse(s_strArray[6]));
      RewardNumList.Add(int.Parse(s_strArray[7]));
      RewardRate_List.Add(int.Parse(s_strArray[8]));
      RewardList.Add(int.Parse(s_strArray[9]));
      RewardNumList.Add(int.Parse(s_strArray[10]));
      RewardRate_List.Add(int.Parse(s_strArray[11]));
      RewardList.Add(int.Parse(s_strArray[12]));
      RewardNumList.Add(int.Parse(s_strArray[13]));
      RewardRate_List.Add(int.Parse(s_strArray[14]));
      RewardList.Add(int.Parse(s_strArray[15]));
      RewardNumList.Add(int.Parse(s_strArray[16]));
      RewardRate_List.Add(int.Parse(s_strArray[17]));
      // The single first-buy reward sits between the triples and the two four-column job lists, in
      // columns 18 and 19.
      FirstBuyRewardId = int.Parse(s_strArray[18]);
      FirstBuyRewardNum = int.Parse(s_strArray[19]);
      // Columns 20 to 23 fill FirstRewardByJobList and columns 24 to 27 fill SecRewardByJobList,
      // each in column order.
      FirstRewardByJobList.Add(int.Parse(s_strArray[20]));
      FirstRewardByJobList.Add(int.Parse(s_strArray[21]));
      FirstRewardByJobList.Add(int.Parse(s_strArray[22]));
      FirstRewardByJobList.Add(int.Parse(s_strArray[23]));
      SecRewardByJobList.Add(int.Parse(s_strArray[24]));
      SecRewardByJobList.Add(int.Parse(s_strArray[25]));
      SecRewardByJobList.Add(int.Parse(s_strArray[26]));
      SecRewardByJobList.Add(int.Parse(s_strArray[27]));
      // The last two columns are price strings, so a row needs at least 30 columns. Otherwise
      // indexing fails after the lists have already received their entries.
      FirstPrice = s_strArray[28];
      SecPrice = s_strArray[29];
      mIsInit = true;
    }

	  public int GetId() {
         return ID; 
      }
    public System.Collections.Generic.List<int> RewardByJobList = new System.Collections.Generic.List<int>();
    public System.Collections.Generic.List<int> RewardList = new System.Collections.Generic.List<int>();
    public System.Collections.Generic.List<int> RewardNumList = new System.Collections.Generic.List<int>();
    public System.Collections.Generic.List<int> RewardRate_List = new System.Collections.Generic.List<int>();
    public System.Collections.Generic.List<int> FirstRewardByJobList = new System.Collections.Generic.List<int>();
    public System.Collections.Generic.List<int> SecRewardByJobList = new System.Collections.Generic.List<int>();
    
    private string dataRow = string.Empty;
    bool mIsInit = false;
    
    /// <summary>
    /// Init mirrors the column mapping in Load from column 1 on, so a layout change has to be made
    /// in both.
    /// </summary>
    private void Init()
    {
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      Price = s_strArray[1];
      RewardByJobList.Add(int.Parse(s_strArray[2]));
      RewardByJobList.Add(int.Parse(s_strArray[3]));
      RewardByJobList.Add(int.Parse(s_strArray[4]));
      RewardByJobList.Add(int.Parse(s_strArray[5]));
      RewardList.Add(int.Parse(s_strArray[6]));
      RewardNumList.Add(int.Parse(s_strArray[7]));
      RewardRate_List.Add(int.Parse(s_strArray[8]));
      RewardList.Add(int.Parse(s_strArray[9]));
      RewardNumList.Add(int.Parse(s_strArray[10]));
      RewardRate_List.Add(int.Parse(s_strArray[11]));
      RewardList.Add(int.Parse(s_strArray[12]));
      RewardNumList.Add(int.Parse(s_strArray[13]));
      RewardRate_List.Add(int.Parse(s_strArray[14]));
      RewardList.Add(int.Parse(s_strArray[15]));
      RewardNumList.Add(int.Parse(s_strArray[16]));
      RewardRate_List.Add(int.Parse(s_strArray[17]));
      FirstBuyRewardId = int.Parse(s_strArray[18]);
      FirstBuyRewardNum = int.Parse(s_strArray[19]);
      FirstRewardByJobList.Add(int.Parse(s_strArray[20]));
      FirstRewardByJobList.Add(int.Parse(s_strArray[21]));
      FirstRewardByJobList.Add(int.Parse(s_strArray[22]));
      FirstRewardByJobList.Add(int.Parse(s_strArray[23]));
      SecRewardByJobList.Add(int.Parse(s_strArray[24]));
      SecRewardByJobList.Add(int.Parse(s_strArray[25]));
      SecRewardByJobList.Add(int.Parse(s_strArray[26]));
      SecRewardByJobList.Add(int.Parse(s_strArray[27]));
      FirstPrice = s_strArray[28];
      SecPrice = s_strArray[29];
      mIsInit = true;
      dataRow = string.Empty;
    }
  }

  public class Tab_YunGouProvider : DataInstance<Tab_YunGou>
  {
  }

}
