/*
 * Parses a tab-separated row into a ranking reward record: an ID, a type, five reward/parameter
 * pairs, a rate, a rank range, a mail id and a group. Load reads every column in one pass unless
 * DataProvider.IsDelayLoad is set. Then it stores the row and reads only the ID. Init later parses
 * columns 1 to 16, sets mIsInit and empties the stored row.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
  public class Tab_XingYuPaiHang : IDataUnit
  {
    public int ID;
    public int Type;
    public int Rate;
    public int RankMin;
    public int RankMax;
    public int MailId;
    public int Group;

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
      Type = int.Parse(s_strArray[1]);
      // Reward and parameter columns alternate from 2 to 11, so RewardList[i] pairs with
      // ParamList[i], and columns 10 and 11 are pair 4.
      RewardList.Add(int.Parse(s_strArray[2]));
      ParamList.Add(int.Parse(s_strArray[3]));
      RewardList.Add(int.Parse(s_strArray[4]));
      ParamList.Add(int.Parse(s_strArray[5]));
      RewardList.Add(int.Parse(s_strArray[6]));
      ParamList.Add(int.Parse(s_strArray[7]));
      RewardList.Add(int.Parse(s_strArray[8]));
      ParamList.Add(int.Parse(s_strArray[9]));
      RewardList.Add(int.Parse(s_strArray[10]));
      ParamList.Add(int.Parse(s_strArray[11]));
      // Rate, RankMin, RankMax, MailId and Group come from columns 12 to 16, after the five pairs.
      // Changing how many pair columns there are moves all of them.
      Rate = int.Parse(s_strArray[12]);
      RankMin = int.Parse(s_strArray[13]);
      RankMax = int.Parse(s_strArray[14]);
      MailId = int.Parse(s_strArray[15]);
      Group = int.Parse(s_strArray[16]);
      mIsInit = true;
    }

	  public int GetId() {
         return ID; 
      }
    public System.Collections.Generic.List<int> RewardList = new System.Collections.Generic.List<int>();
    public System.Collections.Generic.List<int> ParamList = new System.Collections.Generic.List<int>();
    
    private string dataRow = string.Empty;
    bool mIsInit = false;
    
    /// <summary>
    /// Init repeats the column mapping in Load for columns 1 to 16. A change to one mapping must be
    /// mirrored in the other, or delayed and eager loads produce different records.
    /// </summary>
    private void Init()
    {
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      Type = int.Parse(s_strArray[1]);
      RewardList.Add(int.Parse(s_strArray[2]));
      ParamList.Add(int.Parse(s_strArray[3]));
      RewardList.Add(int.Parse(s_strArray[4]));
      ParamList.Add(int.Parse(s_strArray[5]));
      RewardList.Add(int.Parse(s_strArray[6]));
      ParamList.Add(int.Parse(s_strArray[7]));
      RewardList.Add(int.Parse(s_strArray[8]));
      ParamList.Add(int.Parse(s_strArray[9]));
      RewardList.Add(int.Parse(s_strArray[10]));
      ParamList.Add(int.Parse(s_strArray[11]));
      Rate = int.Parse(s_strArray[12]);
      RankMin = int.Parse(s_strArray[13]);
      RankMax = int.Parse(s_strArray[14]);
      MailId = int.Parse(s_strArray[15]);
      Group = int.Parse(s_strArray[16]);
      mIsInit = true;
      dataRow = string.Empty;
    }
  }

  public class Tab_XingYuPaiHangProvider : DataInstance<Tab_XingYuPaiHang>
  {
  }

}
