/*
 * Parses a tab-separated row into a mission record: an ID, a description, a type, UI values, a
 * stage count, ten stage/reward pairs, a mission type, a weight and a show value. Load parses all
 * 29 columns at once unless DataProvider.IsDelayLoad is set. In that case it stores the row and
 * reads only the ID. Init then parses columns 1 to 28 from the stored row, sets mIsInit and
 * empties dataRow.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
  public class Tab_XingYuTicketMission : IDataUnit
  {
    public int ID;
    public string MissionDesc;
    public int Type;
    public int UI;
    public int UiNum;
    public int StageCount;
    public int MIssionType;
    public int Weight;
    public int Show;

    public void Load(string dataRow)
    {
	    if (DataProvider.IsDelayLoad)
        {
            this.dataRow = dataRow;
            // A row with no tab makes IndexOf return -1, and Substring(0, -1) throws
            // ArgumentOutOfRangeException.
            ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            return;
        }
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      ID = int.Parse(s_strArray[0]);
      // MissionDesc is taken as raw text, so it cannot itself contain a tab without shifting every
      // later column.
      MissionDesc = s_strArray[1];
      Type = int.Parse(s_strArray[2]);
      UI = int.Parse(s_strArray[3]);
      UiNum = int.Parse(s_strArray[4]);
      // StageCount is read on its own. The stage lists always receive ten entries each, whatever
      // its value.
      StageCount = int.Parse(s_strArray[5]);
      // Columns 6 to 25 alternate stage and reward, so StageList[i] and StageRewardList[i] come
      // from columns 6+2i and 7+2i. For example, i = 9 reads columns 24 and 25.
      StageList.Add(int.Parse(s_strArray[6]));
      StageRewardList.Add(int.Parse(s_strArray[7]));
      StageList.Add(int.Parse(s_strArray[8]));
      StageRewardList.Add(int.Parse(s_strArray[9]));
      StageList.Add(int.Parse(s_strArray[10]));
      StageRewardList.Add(int.Parse(s_strArray[11]));
      StageList.Add(int.Parse(s_strArray[12]));
      StageRewardList.Add(int.Parse(s_strArray[13]));
      StageList.Add(int.Parse(s_strArray[14]));
      StageRewardList.Add(int.Parse(s_strArray[15]));
      StageList.Add(int.Parse(s_strArray[16]));
      StageRewardList.Add(int.Parse(s_strArray[17]));
      StageList.Add(int.Parse(s_strArray[18]));
      StageRewardList.Add(int.Parse(s_strArray[19]));
      StageList.Add(int.Parse(s_strArray[20]));
      StageRewardList.Add(int.Parse(s_strArray[21]));
      StageList.Add(int.Parse(s_strArray[22]));
      StageRewardList.Add(int.Parse(s_strArray[23]));
      StageList.Add(int.Parse(s_strArray[24]));
      StageRewardList.Add(int.Parse(s_strArray[25]));
      // The last three fields follow the twenty stage columns, so the row needs at least 29
      // columns.
      MIssionType = int.Parse(s_strArray[26]);
      Weight = int.Parse(s_strArray[27]);
      Show = int.Parse(s_strArray[28]);
      mIsInit = true;
    }

	  public int GetId() {
         return ID; 
      }
    public System.Collections.Generic.List<int> StageList = new System.Collections.Generic.List<int>();
    public System.Collections.Generic.List<int> StageRewardList = new System.Collections.Generic.List<int>();
    
    private string dataRow = string.Empty;
    bool mIsInit = false;
    
    /// <summary>
    /// Init mirrors the mapping in Load column for column, so both must be kept in step when the
    /// layout changes.
    /// </summary>
    private void Init()
    {
      string[] s_strArray = dataRow.Split(new char[1] { '\t' });
      MissionDesc = s_strArray[1];
      Type = int.Parse(s_strArray[2]);
      UI = int.Parse(s_strArray[3]);
      UiNum = int.Parse(s_strArray[4]);
      StageCount = int.Parse(s_strArray[5]);
      StageList.Add(int.Parse(s_strArray[6]));
      StageRewardList.Add(int.Parse(s_strArray[7]));
      StageList.Add(int.Parse(s_strArray[8]));
      StageRewardList.Add(int.Parse(s_strArray[9]));
      StageList.Add(int.Parse(s_strArray[10]));
      StageRewardList.Add(int.Parse(s_strArray[11]));
      StageList.Add(int.Parse(s_strArray[12]));
      StageRewardList.Add(int.Parse(s_strArray[13]));
      StageList.Add(int.Parse(s_strArray[14]));
      StageRewardList.Add(int.Parse(s_strArray[15]));
      StageList.Add(int.Parse(s_strArray[16]));
      StageRewardList.Add(int.Parse(s_strArray[17]));
      StageList.Add(int.Parse(s_strArray[18]));
      StageRewardList.Add(int.Parse(s_strArray[19]));
      StageList.Add(int.Parse(s_strArray[20]));
      StageRewardList.Add(int.Parse(s_strArray[21]));
      StageList.Add(int.Parse(s_strArray[22]));
      StageRewardList.Add(int.Parse(s_strArray[23]));
      StageList.Add(int.Parse(s_strArray[24]));
      StageRewardList.Add(int.Parse(s_strArray[25]));
      MIssionType = int.Parse(s_strArray[26]);
      Weight = int.Parse(s_strArray[27]);
      Show = int.Parse(s_strArray[28]);
      mIsInit = true;
      dataRow = string.Empty;
    }
  }

  public class Tab_XingYuTicketMissionProvider : DataInstance<Tab_XingYuTicketMission>
  {
  }

}
