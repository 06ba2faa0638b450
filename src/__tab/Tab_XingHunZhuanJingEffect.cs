/*
 * Holds one row of an 11-column tab-separated table: an integer Id, a default effect id, and nine
 * effect ids in EffectList. EffectList[k] comes from column k + 2, so column 10 gives
 * EffectList[8]. With DataProvider.IsDelayLoad set, Load keeps the raw text and parses only Id,
 * and Init fills the rest later.
 */
using System.Collections.Generic;
namespace Shark
{
    public class Tab_XingHunZhuanJingEffect:IDataUnit
    {
        public int Id;// Índex 
        public int DefaultEffectId;// Default 
        public List<int> EffectList = new List<int>();// 熔炉特效 
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if(DataProvider.IsDelayLoad){ 
			    this.dataRow = dataRow;
                // A row with no tab makes IndexOf return -1 and Substring throw
                // ArgumentOutOfRangeException.
                Id = int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t')));
                return;
            }

            string[] fields = dataRow.Split("\t"[0]);
            Id = int.Parse(fields[0]);
            DefaultEffectId = int.Parse(fields[1]);
            EffectList.Add(int.Parse(fields[2]));
            EffectList.Add(int.Parse(fields[3]));
            EffectList.Add(int.Parse(fields[4]));
            EffectList.Add(int.Parse(fields[5]));
            EffectList.Add(int.Parse(fields[6]));
            EffectList.Add(int.Parse(fields[7]));
            EffectList.Add(int.Parse(fields[8]));
            EffectList.Add(int.Parse(fields[9]));
            EffectList.Add(int.Parse(fields[10]));
            mIsInit = true;
        }
        public int GetId() { return Id; }

	
        /// <summary>
        /// Parses columns 1 to 10 from the stored delay-load text, then clears it; column 0 is
        /// skipped because Load already set Id.
        /// </summary>
        private void Init()
        {
            string[] fields = dataRow.Split("\t"[0]);
            DefaultEffectId = int.Parse(fields[1]);
            EffectList.Add(int.Parse(fields[2]));
            EffectList.Add(int.Parse(fields[3]));
            EffectList.Add(int.Parse(fields[4]));
            EffectList.Add(int.Parse(fields[5]));
            EffectList.Add(int.Parse(fields[6]));
            EffectList.Add(int.Parse(fields[7]));
            EffectList.Add(int.Parse(fields[8]));
            EffectList.Add(int.Parse(fields[9]));
            EffectList.Add(int.Parse(fields[10]));
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
