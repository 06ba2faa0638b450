/*
 * Turns one tab-separated table row into a treasure record: four integers after the key, plus
 * eight Times/Weight pairs. Load either parses every column at once or, when
 * DataProvider.IsDelayLoad is set, keeps the raw text and parses only the leading Id, so GetId
 * works straight away. Init later reads the other columns from that saved text and then drops it.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class Tab_JuBaoPenTreasure : IDataUnit
    {
        /// <summary>
        /// Holds the raw row from a delayed Load until Init has parsed it; it stays empty in eager
        /// mode.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        
        public int Id;
        public int Group;
        public int Draw;
        public int Recharge;
        public int Cost;
        /// <summary>
        /// TimesList and WeightList grow in step over columns 5 to 20, with odd columns going to
        /// TimesList and even ones to WeightList, so TimesList[i] pairs with WeightList[i] and a
        /// full row gives eight of each.
        /// </summary>
        public List<int> TimesList=new List<int>();
        public List<int> WeightList=new List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is read, so a row starting with 301 and then
                // a tab yields Id 301; a row with no tab makes IndexOf return -1 and Substring
                // throw.
                Id = System.Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // The row needs at least 21 columns: fewer throws IndexOutOfRangeException, extra
                // columns are ignored, and a blank or non-numeric cell makes Int32.Parse throw
                // FormatException.
                var fields = dataRow.Split('\t');
                Id = Int32.Parse(fields[0]);
                Group = Int32.Parse(fields[1]);
                Draw = Int32.Parse(fields[2]);
                Recharge = Int32.Parse(fields[3]);
                Cost = Int32.Parse(fields[4]);
                {TimesList.Add( Int32.Parse(fields[5]));WeightList.Add( Int32.Parse(fields[6]));}
                {TimesList.Add( Int32.Parse(fields[7]));WeightList.Add( Int32.Parse(fields[8]));}
                {TimesList.Add( Int32.Parse(fields[9]));WeightList.Add( Int32.Parse(fields[10]));}
                {TimesList.Add( Int32.Parse(fields[11]));WeightList.Add( Int32.Parse(fields[12]));}
                {TimesList.Add( Int32.Parse(fields[13]));WeightList.Add( Int32.Parse(fields[14]));}
                {TimesList.Add( Int32.Parse(fields[15]));WeightList.Add( Int32.Parse(fields[16]));}
                {TimesList.Add( Int32.Parse(fields[17]));WeightList.Add( Int32.Parse(fields[18]));}
                {TimesList.Add( Int32.Parse(fields[19]));WeightList.Add( Int32.Parse(fields[20]));}
                mIsInit = true;
            }
        }
        public System.Int32 GetId(){
            return Id;
        }

        private void Init()
        {
            // Column 0 is skipped because Load already set Id from it; the lists are only appended
            // to, so filling the same instance twice would give sixteen pairs.
            var fields = dataRow.Split('\t');
            Group = Int32.Parse(fields[1]);
            Draw = Int32.Parse(fields[2]);
            Recharge = Int32.Parse(fields[3]);
            Cost = Int32.Parse(fields[4]);
            {TimesList.Add( Int32.Parse(fields[5]));WeightList.Add( Int32.Parse(fields[6]));}
            {TimesList.Add( Int32.Parse(fields[7]));WeightList.Add( Int32.Parse(fields[8]));}
            {TimesList.Add( Int32.Parse(fields[9]));WeightList.Add( Int32.Parse(fields[10]));}
            {TimesList.Add( Int32.Parse(fields[11]));WeightList.Add( Int32.Parse(fields[12]));}
            {TimesList.Add( Int32.Parse(fields[13]));WeightList.Add( Int32.Parse(fields[14]));}
            {TimesList.Add( Int32.Parse(fields[15]));WeightList.Add( Int32.Parse(fields[16]));}
            {TimesList.Add( Int32.Parse(fields[17]));WeightList.Add( Int32.Parse(fields[18]));}
            {TimesList.Add( Int32.Parse(fields[19]));WeightList.Add( Int32.Parse(fields[20]));}
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
