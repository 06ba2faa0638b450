/*
 * Row classes for tab-separated tables, each parsing one text line into public fields, and for
 * each row class an empty provider subclass of DataInstance. Every row class's Load checks the
 * static DataProvider.IsDelayLoad flag. When the flag is set, Load keeps the raw line and parses
 * only the leading ID column; otherwise it splits the line on tabs and fills every field at once.
 * The private Init fills a delayed row from the stored line and then clears it, and mIsInit
 * records whether the fields are filled. Column positions are fixed per class, so the table layout
 * and the indexes in Load and Init must stay in step.
 */
namespace Shark
{

    /// <summary>
    /// One row of a 23-column table (indexes 0 to 22). Five attribute id/value pairs are read into
    /// two parallel lists, so index i of AttrIdList matches index i of AttrValueList.
    /// </summary>
    public class Tab_WarPetEquip : IDataUnit
    {
        //ÅäÖÃID
        public int ID;
        //×°±¸Ãû×Ö
        public string Name;
        //Í¼±êID
        public string Icon;
        //³ö»¯»òÕß·Ö½â»ñµÃµÄ¾­Ñé
        public int Exp;
        //×°±¸Æ·ÖÊ
        public int Quality;
        //×°±¸²¿Î»
        public int Component;
        //µ±Ç°ÐÇ¼¶
        public int Star;
        //×î´óÐÇ¼¶
        public int MaxStar;
        //É±´«¸üÐÂ
        public System.Collections.Generic.List<int> AttrIdList = new System.Collections.Generic.List<int>();
        //É±´«¸üÐÂ
        public System.Collections.Generic.List<int> AttrValueList = new System.Collections.Generic.List<int>();
        //tips
        public string Tips;
        //³öÊÛ¼Û¸ñ
        public int SellPrice;
        //»ñÈ¡Ìø×ªµÄ¹æ»®ID
        public int GetPathID;
        //ÏµÍ³Ìáê¾
        public int SystemRemind;
        //ÊÖ¶¯³ö»¯µôÂäÄ£ÐÍ
        public string DropModle;

        /// <summary>
        /// Fills the row from one tab-separated line. int.Parse throws FormatException on an empty
        /// or non-numeric cell and OverflowException past the int range, so one bad numeric cell
        /// aborts the whole row. Text columns such as Name and Icon accept any content, including
        /// an empty cell.
        /// </summary>
        public void Load(string dataRow)
        {
            // In delayed mode only ID is set. Name, the lists and the other fields keep their
            // defaults (null, 0, empty lists) until Init runs.
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab as ID, so a line starting "1001" then a tab
                // gives 1001. A line with no tab makes IndexOf return -1, and Substring then
                // throws ArgumentOutOfRangeException.
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty cells, so column positions stay fixed even when a field is
                // blank. A line with fewer than 23 cells throws IndexOutOfRangeException, and
                // extra trailing cells are ignored.
                string[] columns = dataRow.Split('\t');
                this.ID = int.Parse(columns[0+0]);
                this.Name = columns[1+0];
                this.Icon = columns[2+0];
                this.Exp = int.Parse(columns[3+0]);
                this.Quality = int.Parse(columns[4+0]);
                this.Component = int.Parse(columns[5+0]);
                this.Star = int.Parse(columns[6+0]);
                this.MaxStar = int.Parse(columns[7+0]);
                // Attribute pairs alternate across columns 8 to 17: the id is at 8+2k and its
                // value at 9+2k, so k=2 reads columns 12 and 13 into index 2 of both lists. Add
                // appends, so loading the same object twice doubles the lengths of both lists.
                this.AttrIdList.Add(int.Parse(columns[8+0]));
                this.AttrValueList.Add(int.Parse(columns[9+0]));
                this.AttrIdList.Add(int.Parse(columns[10+0]));
                this.AttrValueList.Add(int.Parse(columns[11+0]));
                this.AttrIdList.Add(int.Parse(columns[12+0]));
                this.AttrValueList.Add(int.Parse(columns[13+0]));
                this.AttrIdList.Add(int.Parse(columns[14+0]));
                this.AttrValueList.Add(int.Parse(columns[15+0]));
                this.AttrIdList.Add(int.Parse(columns[16+0]));
                this.AttrValueList.Add(int.Parse(columns[17+0]));
                this.Tips = columns[18+0];
                this.SellPrice = int.Parse(columns[19+0]);
                this.GetPathID = int.Parse(columns[20+0]);
                this.SystemRemind = int.Parse(columns[21+0]);
                // DropModle is the last column and is stored unchanged, so a carriage return left
                // at the end of the line would stay in this string. int.Parse skips such trailing
                // whitespace on numeric cells.
                this.DropModle = columns[22+0];
				// Set only after every column has parsed; an exception above leaves it false.
				this.mIsInit = true;
            }
        }
        
        /// <summary>
        /// ID is parsed in both load modes, so this key is valid even before Init fills the other
        /// fields.
        /// </summary>
        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Completes a delayed row from the stored line and skips column 0, because Load already
        /// set ID. It needs dataRow to still hold the full line. Once it runs, dataRow is empty: a
        /// second call would split that into one empty cell and throw on columns[1].
        /// </summary>
        private void Init()
        {
            string[] columns = dataRow.Split('\t');
            // These indexes must match the eager branch of Load, or the two modes would fill
            // different fields from the same line.
            this.Name = columns[1+0];
            this.Icon = columns[2+0];
            this.Exp = int.Parse(columns[3+0]);
            this.Quality = int.Parse(columns[4+0]);
            this.Component = int.Parse(columns[5+0]);
            this.Star = int.Parse(columns[6+0]);
            this.MaxStar = int.Parse(columns[7+0]);
            this.AttrIdList.Add(int.Parse(columns[8+0]));
            this.AttrValueList.Add(int.Parse(columns[9+0]));
            this.AttrIdList.Add(int.Parse(columns[10+0]));
            this.AttrValueList.Add(int.Parse(columns[11+0]));
            this.AttrIdList.Add(int.Parse(columns[12+0]));
            this.AttrValueList.Add(int.Parse(columns[13+0]));
            this.AttrIdList.Add(int.Parse(columns[14+0]));
            this.AttrValueList.Add(int.Parse(columns[15+0]));
            this.AttrIdList.Add(int.Parse(columns[16+0]));
            this.AttrValueList.Add(int.Parse(columns[17+0]));
            this.Tips = columns[18+0];
            this.SellPrice = int.Parse(columns[19+0]);
            this.GetPathID = int.Parse(columns[20+0]);
            this.SystemRemind = int.Parse(columns[21+0]);
            this.DropModle = columns[22+0];
			this.mIsInit = true;
            // Dropping the stored line after parsing leaves the parsed fields as the only copy of
            // the data.
            this.dataRow = string.Empty;
        }
        /// <summary>
        /// The raw line, kept between a delayed Load and Init; empty otherwise.
        /// </summary>
        private string dataRow = string.Empty;
		/// <summary>
		/// True once every field is filled, either by the eager branch of Load or by Init.
		/// </summary>
		private bool mIsInit = false; 
    }
    
    /// <summary>
    /// Binds Tab_WarPetEquip to the generic DataInstance base; it adds no members of its own.
    /// </summary>
    public class Tab_WarPetEquipProvider : DataInstance<Tab_WarPetEquip>
    {
    }
    
    /// <summary>
    /// One row of a 12-column table. Here the four attribute ids come as one block in columns 4 to
    /// 7, and the four values as a second block in columns 8 to 11.
    /// </summary>
    public class Tab_WarPetEquipLevelUp : IDataUnit
    {
        //ÅäÖÃID
        public int ID;
        //¹°Ï××°±¸ÏûºÄ¾­Ñé
        public int CostExp;
        //É«×°»òÕßÇ¿»¯×°±¸Ìá¹©¾­Ñé
        public int AddExp;
        //Éý¼¶ÏûºÄ¾­Ñé
        public int LevelUpExp;
        //ÊôÐÔ
        public System.Collections.Generic.List<int> AttrIdList = new System.Collections.Generic.List<int>();
        //ÊýÖµ
        public System.Collections.Generic.List<int> AttrValList = new System.Collections.Generic.List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Same ID-only parse as the other row classes: text before the first tab, and a
                // line with no tab throws.
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] columns = dataRow.Split('\t');
                this.ID = int.Parse(columns[0+0]);
                this.CostExp = int.Parse(columns[1+0]);
                this.AddExp = int.Parse(columns[2+0]);
                this.LevelUpExp = int.Parse(columns[3+0]);
                // The id in column 4+i pairs with the value in column 8+i. For i=3 that is columns
                // 7 and 11, which become index 3 of AttrIdList and AttrValList.
                this.AttrIdList.Add(int.Parse(columns[4+0]));
                this.AttrIdList.Add(int.Parse(columns[5+0]));
                this.AttrIdList.Add(int.Parse(columns[6+0]));
                this.AttrIdList.Add(int.Parse(columns[7+0]));
                this.AttrValList.Add(int.Parse(columns[8+0]));
                this.AttrValList.Add(int.Parse(columns[9+0]));
                this.AttrValList.Add(int.Parse(columns[10+0]));
                this.AttrValList.Add(int.Parse(columns[11+0]));
				// Reached only when all twelve cells parsed.
				this.mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Fills the delayed row with the same column layout as the eager branch; each list gets
        /// four entries on a fresh object.
        /// </summary>
        private void Init()
        {
            string[] columns = dataRow.Split('\t');
            this.CostExp = int.Parse(columns[1+0]);
            this.AddExp = int.Parse(columns[2+0]);
            this.LevelUpExp = int.Parse(columns[3+0]);
            this.AttrIdList.Add(int.Parse(columns[4+0]));
            this.AttrIdList.Add(int.Parse(columns[5+0]));
            this.AttrIdList.Add(int.Parse(columns[6+0]));
            this.AttrIdList.Add(int.Parse(columns[7+0]));
            this.AttrValList.Add(int.Parse(columns[8+0]));
            this.AttrValList.Add(int.Parse(columns[9+0]));
            this.AttrValList.Add(int.Parse(columns[10+0]));
            this.AttrValList.Add(int.Parse(columns[11+0]));
			this.mIsInit = true;
            // Clears the stored line so a delayed row does not keep its text once parsed.
            this.dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
		private bool mIsInit = false; 
    }
    
    /// <summary>
    /// Binds Tab_WarPetEquipLevelUp to the generic DataInstance base.
    /// </summary>
    public class Tab_WarPetEquipLevelUpProvider : DataInstance<Tab_WarPetEquipLevelUp>
    {
    }
    
    /// <summary>
    /// One row of a 13-column table. Two cost item id/count pairs are interleaved in columns 1 to
    /// 4, followed by four attribute ids (5 to 8) and then their four values (9 to 12).
    /// </summary>
    public class Tab_WarPetEquipStarLevelUp : IDataUnit
    {
        //ÅäÖÃID
        public int ID;
        //Éý¼¶ÐÇ¼¶ÏûºÄÎï¼þID
        public System.Collections.Generic.List<int> CostItemIdList = new System.Collections.Generic.List<int>();
        //Éý¼¶ÐÇ¼¶ÏûºÄÎï¼þÊýÁ¿
        public System.Collections.Generic.List<int> CostItemNumList = new System.Collections.Generic.List<int>();
        //ÊôÐÔ
        public System.Collections.Generic.List<int> AttrIdList = new System.Collections.Generic.List<int>();
        //ÊýÖµ
        public System.Collections.Generic.List<int> AttrValList = new System.Collections.Generic.List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] columns = dataRow.Split('\t');
                this.ID = int.Parse(columns[0+0]);
                // Cost pairs alternate: columns 1 and 2 form entry 0 and columns 3 and 4 form
                // entry 1, so CostItemIdList and CostItemNumList each end with two aligned
                // entries.
                this.CostItemIdList.Add(int.Parse(columns[1+0]));
                this.CostItemNumList.Add(int.Parse(columns[2+0]));
                this.CostItemIdList.Add(int.Parse(columns[3+0]));
                this.CostItemNumList.Add(int.Parse(columns[4+0]));
                // Attribute id column 5+i matches value column 9+i; for example, i=0 pairs columns
                // 5 and 9.
                this.AttrIdList.Add(int.Parse(columns[5+0]));
                this.AttrIdList.Add(int.Parse(columns[6+0]));
                this.AttrIdList.Add(int.Parse(columns[7+0]));
                this.AttrIdList.Add(int.Parse(columns[8+0]));
                this.AttrValList.Add(int.Parse(columns[9+0]));
                this.AttrValList.Add(int.Parse(columns[10+0]));
                this.AttrValList.Add(int.Parse(columns[11+0]));
                this.AttrValList.Add(int.Parse(columns[12+0]));
				this.mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Delayed counterpart of the eager branch: same columns, and the same append behaviour on
        /// the four lists.
        /// </summary>
        private void Init()
        {
            string[] columns = dataRow.Split('\t');
            this.CostItemIdList.Add(int.Parse(columns[1+0]));
            this.CostItemNumList.Add(int.Parse(columns[2+0]));
            this.CostItemIdList.Add(int.Parse(columns[3+0]));
            this.CostItemNumList.Add(int.Parse(columns[4+0]));
            this.AttrIdList.Add(int.Parse(columns[5+0]));
            this.AttrIdList.Add(int.Parse(columns[6+0]));
            this.AttrIdList.Add(int.Parse(columns[7+0]));
            this.AttrIdList.Add(int.Parse(columns[8+0]));
            this.AttrValList.Add(int.Parse(columns[9+0]));
            this.AttrValList.Add(int.Parse(columns[10+0]));
            this.AttrValList.Add(int.Parse(columns[11+0]));
            this.AttrValList.Add(int.Parse(columns[12+0]));
			this.mIsInit = true;
            // Emptied after parsing, so Init can only run once per delayed Load.
            this.dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
		private bool mIsInit = false; 
    }
    
    /// <summary>
    /// Binds Tab_WarPetEquipStarLevelUp to the generic DataInstance base.
    /// </summary>
    public class Tab_WarPetEquipStarLevelUpProvider : DataInstance<Tab_WarPetEquipStarLevelUp>
    {
    }
    
    /// <summary>
    /// One row of a three-column table whose cells are all integers: ID, Decompose and Type.
    /// </summary>
    public class Tab_WarPetItemDecompose : IDataUnit
    {
        //ÅäÖÃID
        public int ID;
        //·Ö½â»ñµÃ¾­Ñé
        public int Decompose;
        //·Ö½âÏûºÄÎï¼þÀàÐÍ
        public int Type;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A line with no tab throws here, because IndexOf returns -1 and the Substring
                // length becomes negative.
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Needs at least three cells; Split on a line with one tab yields two, and reading
                // columns[2] would throw.
                string[] columns = dataRow.Split('\t');
                this.ID = int.Parse(columns[0+0]);
                this.Decompose = int.Parse(columns[1+0]);
                this.Type = int.Parse(columns[2+0]);
				this.mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Parses only columns 1 and 2, because ID already came from the delayed Load.
        /// </summary>
        private void Init()
        {
            string[] columns = dataRow.Split('\t');
            this.Decompose = int.Parse(columns[1+0]);
            this.Type = int.Parse(columns[2+0]);
			this.mIsInit = true;
            this.dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
		private bool mIsInit = false; 
    }
    
    /// <summary>
    /// Binds Tab_WarPetItemDecompose to the generic DataInstance base.
    /// </summary>
    public class Tab_WarPetItemDecomposeProvider : DataInstance<Tab_WarPetItemDecompose>
    {
    }
    
    /// <summary>
    /// One row of a 10-column table: PetExp in column 1, then four attribute ids in columns 2 to 5
    /// and their values in columns 6 to 9.
    /// </summary>
    public class Tab_WarPetLevelUp : IDataUnit
    {
        //ÅäÖÃID
        public int ID;
        //Éý¼¶ËùÐèÏµÍ³¾­Ñé
        public int PetExp;
        //ÊôÐÔ
        public System.Collections.Generic.List<int> AttrIdList = new System.Collections.Generic.List<int>();
        //ÊýÖµ
        public System.Collections.Generic.List<int> AttrValList = new System.Collections.Generic.List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] columns = dataRow.Split('\t');
                this.ID = int.Parse(columns[0+0]);
                this.PetExp = int.Parse(columns[1+0]);
                // The id in column 2+i pairs with the value in column 6+i; for i=2 that is columns
                // 4 and 8, which become index 2 of both lists.
                this.AttrIdList.Add(int.Parse(columns[2+0]));
                this.AttrIdList.Add(int.Parse(columns[3+0]));
                this.AttrIdList.Add(int.Parse(columns[4+0]));
                this.AttrIdList.Add(int.Parse(columns[5+0]));
                this.AttrValList.Add(int.Parse(columns[6+0]));
                this.AttrValList.Add(int.Parse(columns[7+0]));
                this.AttrValList.Add(int.Parse(columns[8+0]));
                this.AttrValList.Add(int.Parse(columns[9+0]));
				this.mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Delayed fill with the same layout; the two lists end with four entries each when
        /// starting empty.
        /// </summary>
        private void Init()
        {
            string[] columns = dataRow.Split('\t');
            this.PetExp = int.Parse(columns[1+0]);
            this.AttrIdList.Add(int.Parse(columns[2+0]));
            this.AttrIdList.Add(int.Parse(columns[3+0]));
            this.AttrIdList.Add(int.Parse(columns[4+0]));
            this.AttrIdList.Add(int.Parse(columns[5+0]));
            this.AttrValList.Add(int.Parse(columns[6+0]));
            this.AttrValList.Add(int.Parse(columns[7+0]));
            this.AttrValList.Add(int.Parse(columns[8+0]));
            this.AttrValList.Add(int.Parse(columns[9+0]));
			this.mIsInit = true;
            this.dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
		private bool mIsInit = false; 
    }
    
    /// <summary>
    /// Binds Tab_WarPetLevelUp to the generic DataInstance base.
    /// </summary>
    public class Tab_WarPetLevelUpProvider : DataInstance<Tab_WarPetLevelUp>
    {
    }
    
    /// <summary>
    /// One row of a 33-column table. Columns 1 to 24 hold eight triples of star, weight and
    /// multiplier, and columns 25 to 32 hold eight StarLevelList entries. On a fresh object all
    /// four lists end with eight entries each.
    /// </summary>
    public class Tab_WarPetRandomStar : IDataUnit
    {
        //ÅäÖÃID
        public int ID;
        //Æ·ÖÊÐÇ¼¶
        public System.Collections.Generic.List<int> StarList = new System.Collections.Generic.List<int>();
        //Ëæ»úÈ¨ÖØ
        public System.Collections.Generic.List<int> WeightList = new System.Collections.Generic.List<int>();
        //ÊôÐÔ¼Ó³ÉÏµÊý
        public System.Collections.Generic.List<int> AttributeMultiplierList = new System.Collections.Generic.List<int>();
        //Æ·ÖÊ¶ÔÓ¦¸Ã²¿Î»Éý¼¶×Ü¼¶±ð
        public System.Collections.Generic.List<int> StarLevelList = new System.Collections.Generic.List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Any cell among the 33 that is missing or non-numeric stops the load, since every
                // column after ID goes through int.Parse.
                string[] columns = dataRow.Split('\t');
                this.ID = int.Parse(columns[0+0]);
                // Triple k occupies columns 1+3k, 2+3k and 3+3k. For k=7 that is columns 22, 23
                // and 24, read into index 7 of StarList, WeightList and AttributeMultiplierList,
                // which keeps the three lists aligned by index.
                this.StarList.Add(int.Parse(columns[1+0]));
                this.WeightList.Add(int.Parse(columns[2+0]));
                this.AttributeMultiplierList.Add(int.Parse(columns[3+0]));
                this.StarList.Add(int.Parse(columns[4+0]));
                this.WeightList.Add(int.Parse(columns[5+0]));
                this.AttributeMultiplierList.Add(int.Parse(columns[6+0]));
                this.StarList.Add(int.Parse(columns[7+0]));
                this.WeightList.Add(int.Parse(columns[8+0]));
                this.AttributeMultiplierList.Add(int.Parse(columns[9+0]));
                this.StarList.Add(int.Parse(columns[10+0]));
                this.WeightList.Add(int.Parse(columns[11+0]));
                this.AttributeMultiplierList.Add(int.Parse(columns[12+0]));
                this.StarList.Add(int.Parse(columns[13+0]));
                this.WeightList.Add(int.Parse(columns[14+0]));
                this.AttributeMultiplierList.Add(int.Parse(columns[15+0]));
                this.StarList.Add(int.Parse(columns[16+0]));
                this.WeightList.Add(int.Parse(columns[17+0]));
                this.AttributeMultiplierList.Add(int.Parse(columns[18+0]));
                this.StarList.Add(int.Parse(columns[19+0]));
                this.WeightList.Add(int.Parse(columns[20+0]));
                this.AttributeMultiplierList.Add(int.Parse(columns[21+0]));
                this.StarList.Add(int.Parse(columns[22+0]));
                this.WeightList.Add(int.Parse(columns[23+0]));
                this.AttributeMultiplierList.Add(int.Parse(columns[24+0]));
                // StarLevelList is filled apart from the triples, with column 25+j going to index
                // j; nothing in this class ties index j to triple j.
                this.StarLevelList.Add(int.Parse(columns[25+0]));
                this.StarLevelList.Add(int.Parse(columns[26+0]));
                this.StarLevelList.Add(int.Parse(columns[27+0]));
                this.StarLevelList.Add(int.Parse(columns[28+0]));
                this.StarLevelList.Add(int.Parse(columns[29+0]));
                this.StarLevelList.Add(int.Parse(columns[30+0]));
                this.StarLevelList.Add(int.Parse(columns[31+0]));
                this.StarLevelList.Add(int.Parse(columns[32+0]));
				this.mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Uses the same column layout as the eager branch. The three triple lists must stay
        /// aligned here as well, since a change to one Add order would shift every later index.
        /// </summary>
        private void Init()
        {
            string[] columns = dataRow.Split('\t');
            this.StarList.Add(int.Parse(columns[1+0]));
            this.WeightList.Add(int.Parse(columns[2+0]));
            this.AttributeMultiplierList.Add(int.Parse(columns[3+0]));
            this.StarList.Add(int.Parse(columns[4+0]));
            this.WeightList.Add(int.Parse(columns[5+0]));
            this.AttributeMultiplierList.Add(int.Parse(columns[6+0]));
            this.StarList.Add(int.Parse(columns[7+0]));
            this.WeightList.Add(int.Parse(columns[8+0]));
            this.AttributeMultiplierList.Add(int.Parse(columns[9+0]));
            this.StarList.Add(int.Parse(columns[10+0]));
            this.WeightList.Add(int.Parse(columns[11+0]));
            this.AttributeMultiplierList.Add(int.Parse(columns[12+0]));
            this.StarList.Add(int.Parse(columns[13+0]));
            this.WeightList.Add(int.Parse(columns[14+0]));
            this.AttributeMultiplierList.Add(int.Parse(columns[15+0]));
            this.StarList.Add(int.Parse(columns[16+0]));
            this.WeightList.Add(int.Parse(columns[17+0]));
            this.AttributeMultiplierList.Add(int.Parse(columns[18+0]));
            this.StarList.Add(int.Parse(columns[19+0]));
            this.WeightList.Add(int.Parse(columns[20+0]));
            this.AttributeMultiplierList.Add(int.Parse(columns[21+0]));
            this.StarList.Add(int.Parse(columns[22+0]));
            this.WeightList.Add(int.Parse(columns[23+0]));
            this.AttributeMultiplierList.Add(int.Parse(columns[24+0]));
            this.StarLevelList.Add(int.Parse(columns[25+0]));
            this.StarLevelList.Add(int.Parse(columns[26+0]));
            this.StarLevelList.Add(int.Parse(columns[27+0]));
            this.StarLevelList.Add(int.Parse(columns[28+0]));
            this.StarLevelList.Add(int.Parse(columns[29+0]));
            this.StarLevelList.Add(int.Parse(columns[30+0]));
            this.StarLevelList.Add(int.Parse(columns[31+0]));
            this.StarLevelList.Add(int.Parse(columns[32+0]));
			this.mIsInit = true;
            this.dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
		private bool mIsInit = false; 
    }
    
    /// <summary>
    /// Binds Tab_WarPetRandomStar to the generic DataInstance base.
    /// </summary>
    public class Tab_WarPetRandomStarProvider : DataInstance<Tab_WarPetRandomStar>
    {
    }
    
    /// <summary>
    /// One row of an 8-column table with two text cells (Name and Icon in columns 1 and 2) and six
    /// integer cells.
    /// </summary>
    public class Tab_WarPetSkill : IDataUnit
    {
        //ÅäÖÃID
        public int ID;
        //¼¼ÄÜÃû×Ö
        public string Name;
        //¼¼ÄÜÍ¼±ê
        public string Icon;
        //¼¼ÄÜÃèÊö
        public int SkillDesc;
        //¼¼ÄÜ×ÜÀà
        public int Type;
        //¼¼ÄÜÐ§¹ûID
        public int SkillId;
        //¼¼ÄÜÆ·ÖÊ
        public int Quality;
        //¼¼ÄÜ×î´ó¼¶±ð
        public int MaxLevel;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] columns = dataRow.Split('\t');
                this.ID = int.Parse(columns[0+0]);
                this.Name = columns[1+0];
                this.Icon = columns[2+0];
                // SkillDesc is parsed as an integer, so column 3 must hold a number; text there
                // throws FormatException.
                this.SkillDesc = int.Parse(columns[3+0]);
                this.Type = int.Parse(columns[4+0]);
                this.SkillId = int.Parse(columns[5+0]);
                this.Quality = int.Parse(columns[6+0]);
                this.MaxLevel = int.Parse(columns[7+0]);
				this.mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Delayed fill of columns 1 to 7; Name and Icon stay null until this runs.
        /// </summary>
        private void Init()
        {
            string[] columns = dataRow.Split('\t');
            this.Name = columns[1+0];
            this.Icon = columns[2+0];
            this.SkillDesc = int.Parse(columns[3+0]);
            this.Type = int.Parse(columns[4+0]);
            this.SkillId = int.Parse(columns[5+0]);
            this.Quality = int.Parse(columns[6+0]);
            this.MaxLevel = int.Parse(columns[7+0]);
			this.mIsInit = true;
            this.dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
		private bool mIsInit = false; 
    }
    
    /// <summary>
    /// Binds Tab_WarPetSkill to the generic DataInstance base.
    /// </summary>
    public class Tab_WarPetSkillProvider : DataInstance<Tab_WarPetSkill>
    {
    }
    
    /// <summary>
    /// One row of a 7-column table: three integers after ID, then three DescParamList entries from
    /// columns 4 to 6.
    /// </summary>
    public class Tab_WarPetSkillLevelUp : IDataUnit
    {
        //ÅäÖÃID
        public int ID;
        //Éý¼¶ÏÞÖÆ
        public int SkillLevel;
        //Éý¼¶ÏûºÄ
        public int CostItemId;
        //Éý¼¶ÏûºÄ
        public int CostItemNum;
        //¼¼ÄÜÃèÊö²ÎÊý
        public System.Collections.Generic.List<int> DescParamList = new System.Collections.Generic.List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] columns = dataRow.Split('\t');
                this.ID = int.Parse(columns[0+0]);
                this.SkillLevel = int.Parse(columns[1+0]);
                this.CostItemId = int.Parse(columns[2+0]);
                this.CostItemNum = int.Parse(columns[3+0]);
                // Column 4+i becomes DescParamList[i], so the list holds three entries after one
                // load of a fresh object.
                this.DescParamList.Add(int.Parse(columns[4+0]));
                this.DescParamList.Add(int.Parse(columns[5+0]));
                this.DescParamList.Add(int.Parse(columns[6+0]));
				this.mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Same layout as the eager branch; DescParamList is appended to, not replaced.
        /// </summary>
        private void Init()
        {
            string[] columns = dataRow.Split('\t');
            this.SkillLevel = int.Parse(columns[1+0]);
            this.CostItemId = int.Parse(columns[2+0]);
            this.CostItemNum = int.Parse(columns[3+0]);
            this.DescParamList.Add(int.Parse(columns[4+0]));
            this.DescParamList.Add(int.Parse(columns[5+0]));
            this.DescParamList.Add(int.Parse(columns[6+0]));
			this.mIsInit = true;
            this.dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
		private bool mIsInit = false; 
    }
    
    /// <summary>
    /// Binds Tab_WarPetSkillLevelUp to the generic DataInstance base.
    /// </summary>
    public class Tab_WarPetSkillLevelUpProvider : DataInstance<Tab_WarPetSkillLevelUp>
    {
    }
    
    /// <summary>
    /// A two-column row: ID and LimitLevel, both integers.
    /// </summary>
    public class Tab_WarPetSkillLimit : IDataUnit
    {
        //ÅäÖÃID
        public int ID;
        //ÐÒÁéµÈ¼¶ÉÏÏÞ
        public int LimitLevel;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] columns = dataRow.Split('\t');
                this.ID = int.Parse(columns[0+0]);
                // Only columns 0 and 1 are read, so any extra cells in the line are ignored.
                this.LimitLevel = int.Parse(columns[1+0]);
				this.mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Delayed fill of the single remaining field, LimitLevel.
        /// </summary>
        private void Init()
        {
            string[] columns = dataRow.Split('\t');
            this.LimitLevel = int.Parse(columns[1+0]);
			this.mIsInit = true;
            this.dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
		private bool mIsInit = false; 
    }
    
    /// <summary>
    /// Binds Tab_WarPetSkillLimit to the generic DataInstance base.
    /// </summary>
    public class Tab_WarPetSkillLimitProvider : DataInstance<Tab_WarPetSkillLimit>
    {
    }
    
    /// <summary>
    /// One row of a 10-column table: Name in column 1 and eight StarExpList entries in columns 2 to
    /// 9, where column 2+i becomes index i.
    /// </summary>
    public class Tab_WarPetStar : IDataUnit
    {
        //ÅäÖÃID
        public int ID;
        //ÐÇ¼¶Ãû³Æ
        public string Name;
        //ÐÇ¼¶ÁµÁ·¾­Ñé
        public System.Collections.Generic.List<int> StarExpList = new System.Collections.Generic.List<int>();

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] columns = dataRow.Split('\t');
                this.ID = int.Parse(columns[0+0]);
                this.Name = columns[1+0];
                // For example, column 5 becomes StarExpList[3]; the list's order follows the
                // column order exactly.
                this.StarExpList.Add(int.Parse(columns[2+0]));
                this.StarExpList.Add(int.Parse(columns[3+0]));
                this.StarExpList.Add(int.Parse(columns[4+0]));
                this.StarExpList.Add(int.Parse(columns[5+0]));
                this.StarExpList.Add(int.Parse(columns[6+0]));
                this.StarExpList.Add(int.Parse(columns[7+0]));
                this.StarExpList.Add(int.Parse(columns[8+0]));
                this.StarExpList.Add(int.Parse(columns[9+0]));
				this.mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Delayed fill of Name and the eight list entries.
        /// </summary>
        private void Init()
        {
            string[] columns = dataRow.Split('\t');
            this.Name = columns[1+0];
            this.StarExpList.Add(int.Parse(columns[2+0]));
            this.StarExpList.Add(int.Parse(columns[3+0]));
            this.StarExpList.Add(int.Parse(columns[4+0]));
            this.StarExpList.Add(int.Parse(columns[5+0]));
            this.StarExpList.Add(int.Parse(columns[6+0]));
            this.StarExpList.Add(int.Parse(columns[7+0]));
            this.StarExpList.Add(int.Parse(columns[8+0]));
            this.StarExpList.Add(int.Parse(columns[9+0]));
			this.mIsInit = true;
            this.dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
		private bool mIsInit = false; 
    }
    
    /// <summary>
    /// Binds Tab_WarPetStar to the generic DataInstance base.
    /// </summary>
    public class Tab_WarPetStarProvider : DataInstance<Tab_WarPetStar>
    {
    }
    
    /// <summary>
    /// One row of a 13-column table. Two attribute ids (columns 4 and 5) come before their two
    /// values (columns 6 and 7), and the scalar integers follow in columns 8 to 12.
    /// </summary>
    public class Tab_WarPetTalent : IDataUnit
    {
        //ÅäÖÃID
        public int ID;
        //Ãû³Æ
        public string Name;
        //Í¼±ê
        public string Icon;
        //ÃèÊö
        public int SkillDesc;
        //ÊôÐÔ
        public System.Collections.Generic.List<int> AttrIdList = new System.Collections.Generic.List<int>();
        //ÊôÐÔÖµ
        public System.Collections.Generic.List<int> AttrValList = new System.Collections.Generic.List<int>();
        //¼¼ÄÜID
        public int SkillId;
        //¸½¼ÓÖØÖÆÖµ
        public int AddImpact;
        //²¼¾Ö
        public int Component;
        //¼¶±ð
        public int Level;
        //¸Ã¼¼ÄÜ¿ÉÐ§¹û
        public int CostItemId;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] columns = dataRow.Split('\t');
                this.ID = int.Parse(columns[0+0]);
                this.Name = columns[1+0];
                this.Icon = columns[2+0];
                this.SkillDesc = int.Parse(columns[3+0]);
                // Column 4 pairs with column 6, and column 5 with column 7, which gives two
                // aligned entries in AttrIdList and AttrValList.
                this.AttrIdList.Add(int.Parse(columns[4+0]));
                this.AttrIdList.Add(int.Parse(columns[5+0]));
                this.AttrValList.Add(int.Parse(columns[6+0]));
                this.AttrValList.Add(int.Parse(columns[7+0]));
                // Past the lists, each column maps to a single field; for example, column 10 fills
                // Component and column 12 fills CostItemId.
                this.SkillId = int.Parse(columns[8+0]);
                this.AddImpact = int.Parse(columns[9+0]);
                this.Component = int.Parse(columns[10+0]);
                this.Level = int.Parse(columns[11+0]);
                this.CostItemId = int.Parse(columns[12+0]);
				this.mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Delayed fill with the same mapping, so that a row read in either mode holds the same
        /// values.
        /// </summary>
        private void Init()
        {
            string[] columns = dataRow.Split('\t');
            this.Name = columns[1+0];
            this.Icon = columns[2+0];
            this.SkillDesc = int.Parse(columns[3+0]);
            this.AttrIdList.Add(int.Parse(columns[4+0]));
            this.AttrIdList.Add(int.Parse(columns[5+0]));
            this.AttrValList.Add(int.Parse(columns[6+0]));
            this.AttrValList.Add(int.Parse(columns[7+0]));
            this.SkillId = int.Parse(columns[8+0]);
            this.AddImpact = int.Parse(columns[9+0]);
            this.Component = int.Parse(columns[10+0]);
            this.Level = int.Parse(columns[11+0]);
            this.CostItemId = int.Parse(columns[12+0]);
			this.mIsInit = true;
            this.dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
		private bool mIsInit = false; 
    }
    
    /// <summary>
    /// Binds Tab_WarPetTalent to the generic DataInstance base.
    /// </summary>
    public class Tab_WarPetTalentProvider : DataInstance<Tab_WarPetTalent>
    {
    }

    /// <summary>
    /// One row of a 21-column table. Attribute slots are kept as separate fields rather than lists,
    /// column 4 holds a boolean, and columns 18 and 19 hold float speeds.
    /// </summary>
    public class Tab_WingBase : IDataUnit
    {
        //ÏÉÓðpackageÖÐµÄid¶ÔÓ¦
        public int ID;
        //ÏÉÓð×´Ì¬Ãû³Æ
        public string Name;
        //°æ±¾µÈ¼¶°÷ÊýÖØÖÆ
        public int StateLevel;
        //Íæ¼ÒÑ¡ÔñµÄÏÉÓðµÈ¼¶°÷ÊýÖØÖÆÁÐ±í
        public int FloorLevel;
        //ÊÇ·ñÍ»ÆÆ
        public bool IsBreak;
        //µÈ¼¶°÷ÊýÏÞÖÆÎªµÈ¼¶¼õÈ¥ÊýÖµ
        public int LevelLimit;
        //¹ºÂòEXP¶ÔÓ¦ÎåÐÐÊáÁéÊ¯ID
        public int PayItemID;
        //¹ºÂòEXPËùÐèÊÖÈÈÓÃÀ´²»·í×¢
        public int PayItem;
        //¹ºÂòEXP¶ÔÓ¦ÎåÐÐÊáÁéÊ¯ID
        public int BreakItemID;
        //Í»ÆÆËùÐèÏû·ÑÍæ¼ÒÎ´ÕÒµ½Ôª±¦
        public int BreakItem;
        //ÊôÐÔ0ID
        public int Attribute0ID;
        //ÊôÐÔ0ÊýÖµ
        public int Attribute0Value;
        //ÊôÐÔ1ID
        public int Attribute1ID;
        //ÊôÐÔ1ÊýÖµ
        public int Attribute1Value;
        //ÊôÐÔ2ID
        public int Attribute2ID;
        //ÊôÐÔ2ÊýÖµ
        public int Attribute2Value;
        //×îµÍÈÈÇé¶È
        public int WingPowerMax;
        //ÈÈÇé¶È·ÖÖÓ»Ö¸´
        public int WingPowerRecover;
        //·ÉÐÐËÙ¶È
        public float FlySpeed;
        //¼Ó¿ìºóµÄ·ÉÐÐËÙ¶È
        public float QuickenFlySpeed;
        //½ø½×ËùÏûºÄExp
        public int AdvancedExp;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                this.ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] columns = dataRow.Split('\t');
                this.ID = int.Parse(columns[0+0]);
                this.Name = columns[1+0];
                this.StateLevel = int.Parse(columns[2+0]);
                this.FloorLevel = int.Parse(columns[3+0]);
                // Only text that upper-cases to TRUE, such as true or True, gives true. Text like
                // 1, yes, an empty cell or one with surrounding spaces gives false, and this cell
                // never throws. The ternary and the comparison with zero reduce to the Equals
                // result.
                this.IsBreak = (columns[4+0].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
                this.LevelLimit = int.Parse(columns[5+0]);
                this.PayItemID = int.Parse(columns[6+0]);
                this.PayItem = int.Parse(columns[7+0]);
                this.BreakItemID = int.Parse(columns[8+0]);
                this.BreakItem = int.Parse(columns[9+0]);
                // The three attribute id/value pairs take adjacent columns: slot n has its id in
                // column 10+2n and its value in column 11+2n, so slot 2 reads columns 14 and 15.
                this.Attribute0ID = int.Parse(columns[10+0]);
                this.Attribute0Value = int.Parse(columns[11+0]);
                this.Attribute1ID = int.Parse(columns[12+0]);
                this.Attribute1Value = int.Parse(columns[13+0]);
                this.Attribute2ID = int.Parse(columns[14+0]);
                this.Attribute2Value = int.Parse(columns[15+0]);
                this.WingPowerMax = int.Parse(columns[16+0]);
                this.WingPowerRecover = int.Parse(columns[17+0]);
                // InvariantCulture fixes the decimal separator as a period whatever the machine's
                // locale, so 2.5 reads as two and a half everywhere. The int columns call
                // int.Parse without a culture argument.
                this.FlySpeed = float.Parse(columns[18+0], System.Globalization.CultureInfo.InvariantCulture);
                this.QuickenFlySpeed = float.Parse(columns[19+0], System.Globalization.CultureInfo.InvariantCulture);
                this.AdvancedExp = int.Parse(columns[20+0]);
				this.mIsInit = true;
            }
        }
        
        public int GetId()
        {
            return ID; 
        }

        /// <summary>
        /// Delayed fill of columns 1 to 20. The boolean and float cells follow the same rules as in
        /// the eager branch.
        /// </summary>
        private void Init()
        {
            string[] columns = dataRow.Split('\t');
            this.Name = columns[1+0];
            this.StateLevel = int.Parse(columns[2+0]);
            this.FloorLevel = int.Parse(columns[3+0]);
            this.IsBreak = (columns[4+0].ToUpper().Equals("TRUE") ? 1 : 0) != 0;
            this.LevelLimit = int.Parse(columns[5+0]);
            this.PayItemID = int.Parse(columns[6+0]);
            this.PayItem = int.Parse(columns[7+0]);
            this.BreakItemID = int.Parse(columns[8+0]);
            this.BreakItem = int.Parse(columns[9+0]);
            this.Attribute0ID = int.Parse(columns[10+0]);
            this.Attribute0Value = int.Parse(columns[11+0]);
            this.Attribute1ID = int.Parse(columns[12+0]);
            this.Attribute1Value = int.Parse(columns[13+0]);
            this.Attribute2ID = int.Parse(columns[14+0]);
            this.Attribute2Value = int.Parse(columns[15+0]);
            this.WingPowerMax = int.Parse(columns[16+0]);
            this.WingPowerRecover = int.Parse(columns[17+0]);
            this.FlySpeed = float.Parse(columns[18+0], System.Globalization.CultureInfo.InvariantCulture);
            this.QuickenFlySpeed = float.Parse(columns[19+0], System.Globalization.CultureInfo.InvariantCulture);
            this.AdvancedExp = int.Parse(columns[20+0]);
			this.mIsInit = true;
            // Cleared after the fields are set, so this row no longer holds its source text.
            this.dataRow = string.Empty;
        }
        private string dataRow = string.Empty;
		private bool mIsInit = false; 
    }
    
    /// <summary>
    /// Binds Tab_WingBase to the generic DataInstance base.
    /// </summary>
    public class Tab_WingBaseProvider : DataInstance<Tab_WingBase>
    {
    }
}
