/*
 * Maps one tab-separated row of 18 columns into a record that is read through GetId and the public
 * fields. Load either parses every column at once or, when DataProvider.IsDelayLoad is set, reads
 * only the leading ID and keeps the raw row so that Init can parse columns 1 to 17 later. Fields
 * are taken by fixed column index, so the table layout and these indexes must change together.
 */
namespace Shark
{
    using System.Collections.Generic;
    using UnityEngine;

    public class Tab_MarryBaseInfo : IDataUnit
    {
        public int ID;
        public int GoldType;
        public int GoldNum;
        public int ShoutStrId;
        public bool HaveHunLi;
        public int ItemId;
        public int ItemNum;
        /// <summary>
        /// Filled by appending columns 7 to 10 in order, so one full parse leaves four IDs, with
        /// index 0 coming from column 7.
        /// </summary>
        public List<int> FirstMenPaiItemIdList = new List<int>();
        public int FirstItemNum;
        /// <summary>
        /// Uses the same scheme as the first list, taken from columns 12 to 15.
        /// </summary>
        public List<int> SecondMenPaiItemIdList = new List<int>();
        public int SecondItemNum;
        public int MailId;
        
        
        /// <summary>
        /// Holds the raw row only in delayed mode, so that Init can parse it later. Init resets it
        /// to empty once the fields are filled.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Becomes true once every column has been parsed, either by Load in immediate mode or by
        /// Init. It stays false after a delayed Load.
        /// </summary>
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            // In delayed mode only the ID is read, so lookups by ID can work before the rest of
            // the row is parsed.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab, so a row starting with 1001 and then a
                // tab gives 1001. A row with no tab gives IndexOf -1, and Substring throws
                // ArgumentOutOfRangeException.
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            // Splits on every tab and ignores extra columns. Fewer than 18 columns makes a later
            // index throw IndexOutOfRangeException, and int.Parse throws FormatException on an
            // empty or non-numeric cell.
            string[] rows = dataRow.Split('\t');        
            ID = int.Parse(rows[0]);
            GoldType = int.Parse(rows[1]);
            GoldNum = int.Parse(rows[2]);
            ShoutStrId = int.Parse(rows[3]);
            // Matches TRUE in any letter case, so true or True give true, while 1, an empty cell
            // or any other text give false.
            HaveHunLi = rows[4].ToUpper().Equals("TRUE");
            ItemId = int.Parse(rows[5]);
            ItemNum = int.Parse(rows[6]);
            FirstMenPaiItemIdList.Add(int.Parse(rows[7]));
            FirstMenPaiItemIdList.Add(int.Parse(rows[8]));
            FirstMenPaiItemIdList.Add(int.Parse(rows[9]));
            FirstMenPaiItemIdList.Add(int.Parse(rows[10]));
            FirstItemNum = int.Parse(rows[11]);
            SecondMenPaiItemIdList.Add(int.Parse(rows[12]));
            SecondMenPaiItemIdList.Add(int.Parse(rows[13]));
            SecondMenPaiItemIdList.Add(int.Parse(rows[14]));
            SecondMenPaiItemIdList.Add(int.Parse(rows[15]));
            SecondItemNum = int.Parse(rows[16]);
            MailId = int.Parse(rows[17]);
            mIsInit = true;
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses columns 1 to 17 of the kept row into the same fields as Load. ID is not re-read
        /// because the delayed Load already set it. The lists are appended to, so each holds four
        /// entries only if it starts empty.
        /// </summary>
        void Init()
        {
            string[] rows = dataRow.Split('\t');
            GoldType = int.Parse(rows[1]);
            GoldNum = int.Parse(rows[2]);
            ShoutStrId = int.Parse(rows[3]);
            HaveHunLi = rows[4].ToUpper().Equals("TRUE");
            ItemId = int.Parse(rows[5]);
            ItemNum = int.Parse(rows[6]);
            FirstMenPaiItemIdList.Add(int.Parse(rows[7]));
            FirstMenPaiItemIdList.Add(int.Parse(rows[8]));
            FirstMenPaiItemIdList.Add(int.Parse(rows[9]));
            FirstMenPaiItemIdList.Add(int.Parse(rows[10]));
            FirstItemNum = int.Parse(rows[11]);
            SecondMenPaiItemIdList.Add(int.Parse(rows[12]));
            SecondMenPaiItemIdList.Add(int.Parse(rows[13]));
            SecondMenPaiItemIdList.Add(int.Parse(rows[14]));
            SecondMenPaiItemIdList.Add(int.Parse(rows[15]));
            SecondItemNum = int.Parse(rows[16]);
            MailId = int.Parse(rows[17]);
            mIsInit = true;
            // Releases the reference to the raw text once its values are held in the fields.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// Gives this table a named provider type that adds no members to DataInstance over
    /// Tab_MarryBaseInfo.
    /// </summary>
    public class Tab_MarryBaseInfoProvider : DataInstance<Tab_MarryBaseInfo>
    {
    }
}
