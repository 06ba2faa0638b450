/*
 * Maps one tab-separated row of the UI table onto the public fields, either all at once or in two
 * steps. Load reads DataProvider.IsDelayLoad on each call. When it is set, Load parses only the
 * leading Id and keeps the whole row in dataRow; the other fields stay at their defaults until
 * Init splits that stored row and then empties it. Otherwise Load splits and parses every column
 * immediately. Both paths use the same layout of 95 columns (indexes 0 to 94) and set mIsInit only
 * after the last column is read.
 */
using System;
using System.Collections.Generic;

namespace Shark
{

    /// <summary>
    /// UIInfo表的数据类，数据表字段如下：
    /// 编号	名字	资源路径	类型	组名	是否共用主资源	关闭时卸载资源	显示层级	背景模糊	界面打开动画类型	是否显示菊花	不显示场景编号	钻石界面标签个数	钻石界面标签默认图片名	钻石界面标签选中图片名	钻石界面标签文字	钻石界面标签描述	钻石界面标签方法编号	钻石界面标签标题文字	钻石界面标签更多信息标题	钻石界面标签更多信息内容（字符）	钻石界面标签默认图片名	钻石界面标签选中图片名	钻石界面标签文字	钻石界面标签描述	钻石界面标签方法编号	钻石界面标签标题文字	钻石界面标签更多信息标题	钻石界面标签更多信息内容（字符）	钻石界面标签默认图片名	钻石界面标签选中图片名	钻石界面标签文字	钻石界面标签描述	钻石界面标签方法编号	钻石界面标签标题文字	钻石界面标签更多信息标题	钻石界面标签更多信息内容（字符）	钻石界面标签默认图片名	钻石界面标签选中图片名	钻石界面标签文字	钻石界面标签描述	钻石界面标签方法编号	钻石界面标签标题文字	钻石界面标签更多信息标题	钻石界面标签更多信息内容（字符）	钻石界面标签默认图片名	钻石界面标签选中图片名	钻石界面标签文字	钻石界面标签描述	钻石界面标签方法编号	钻石界面标签标题文字	钻石界面标签更多信息标题	钻石界面标签更多信息内容（字符）	钻石界面标签默认图片名	钻石界面标签选中图片名	钻石界面标签文字	钻石界面标签描述	钻石界面标签方法编号	钻石界面标签标题文字	钻石界面标签更多信息标题	钻石界面标签更多信息内容（字符）	钻石界面标签默认图片名	钻石界面标签选中图片名	钻石界面标签文字	钻石界面标签描述	钻石界面标签方法编号	钻石界面标签标题文字	钻石界面标签更多信息标题	钻石界面标签更多信息内容（字符）	钻石界面标签默认图片名	钻石界面标签选中图片名	钻石界面标签文字	钻石界面标签描述	钻石界面标签方法编号	钻石界面标签标题文字	钻石界面标签更多信息标题	钻石界面标签更多信息内容（字符）	钻石界面标签默认图片名	钻石界面标签选中图片名	钻石界面标签文字	钻石界面标签描述	钻石界面标签方法编号	钻石界面标签标题文字	钻石界面标签更多信息标题	钻石界面标签更多信息内容（字符）	常态弹窗	开启特效
    /// </summary>
    public class Tab_UIInfo : IDataUnit
    {
        /// <summary>
        /// Parsed in both Load paths, including the delay path, so it is the only field certain to
        /// be filled right after Load; GetId returns it.
        /// </summary>
        public int Id;
        public String Name;
        public String Path;
        public int Type;
        public String GroupName;
        /// <summary>
        /// Until Init runs in delay mode, this and the other bool fields read false, the strings
        /// are null, the ints are 0 and the lists are empty, because only Id is parsed up front.
        /// </summary>
        public bool IsMainAsset;
        public bool DestroyOnUnload;
        public int Layer;
        public bool BlurBg;
        public int AnimationType;
        public bool IsShowJuHua;
        public int NoShowSceneId;
        /// <summary>
        /// Read from column 12 but not consulted by the parser: the eight lists below always
        /// receive ten entries per parse, whatever number this column holds.
        /// </summary>
        public int DiamondTabCount;
        /// <summary>
        /// The eight lists are parallel. Entry k of each comes from the block of eight columns that
        /// starts at 13 + 8k, taken in the order these fields are declared. For example, entry 2 of
        /// DimondTabLabelList is column 13 + 16 + 2 = 31, and entry 2 of MoreInfoContentIdList is
        /// column 36.
        /// </summary>
        public List<String> DiamondTabDefaultSpriteList = new List<String>();	
        public List<String> DiamondTabSelectSpriteList = new List<String>();	
        /// <summary>
        /// The lists are only ever appended to, so parsing a second row into the same object in
        /// eager mode would give each list twenty entries instead of ten.
        /// </summary>
        public List<String> DimondTabLabelList = new List<String>();	
        public List<String> DimondTabDesList = new List<String>();	
        /// <summary>
        /// This list and the two MoreInfo id lists are filled through Int32.Parse. An empty or
        /// non-numeric cell in any of the ten blocks throws FormatException, and the rest of the
        /// row is left unparsed.
        /// </summary>
        public List<int> DimondTabFunctionIdList = new List<int>();	
        public List<String> CommonTitleTextList = new List<String>();	
        public List<int> MoreInfoTitleIdList = new List<int>();	
        public List<int> MoreInfoContentIdList = new List<int>();	
        /// <summary>
        /// Comes from column 93 and OpenUILight from column 94, after all ten blocks. A row with
        /// fewer than 95 cells throws IndexOutOfRangeException when its missing index is reached.
        /// </summary>
        public bool bFullPanel;
        public bool OpenUILight;
        /// <summary>
        /// Holds the raw row only in delay mode, between Load and Init. In eager mode it keeps its
        /// initial String.Empty.
        /// </summary>
        string dataRow = string.Empty;
        /// <summary>
        /// Stays false after a delay-mode Load, which marks an object that so far holds only its
        /// Id. It becomes true at the end of the eager path or of Init.
        /// </summary>
        private bool mIsInit = false; 

        /// <summary>
        /// Parses one row whose cells are separated by single tab characters. The branch depends on
        /// DataProvider.IsDelayLoad at the moment of the call, not on anything stored in this
        /// object.
        /// </summary>
        public void Load(string dataRow)
        {
            // Delay path: only the text before the first tab is parsed, so "1001\t..." gives Id
            // 1001. If the row has no tab, IndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException.
            if (DataProvider.IsDelayLoad)
            {
                // The row is stored unchanged so that Init can split it later with the same column
                // indexes as the eager path below.
                this.dataRow = dataRow;
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty cells, so two adjacent tabs still take up one index each and
                // the fixed column positions used below stay aligned.
                string[] strings = dataRow.Split('\t');
                Id = Int32.Parse(strings[0]);
                Name = strings[1];
                Path = strings[2];
                Type = Int32.Parse(strings[3]);
                GroupName = strings[4];
                // A bool cell counts as true only when its uppercased text equals "TRUE". So
                // "true" and "True" both pass, while "1", "yes" or an empty cell give false; no
                // exception is thrown for bool cells.
                IsMainAsset = strings[5].ToUpper().Equals("TRUE") ? true : false;
                DestroyOnUnload = strings[6].ToUpper().Equals("TRUE") ? true : false;
                Layer = Int32.Parse(strings[7]);
                BlurBg = strings[8].ToUpper().Equals("TRUE") ? true : false;
                AnimationType = Int32.Parse(strings[9]);
                IsShowJuHua = strings[10].ToUpper().Equals("TRUE") ? true : false;
                NoShowSceneId = Int32.Parse(strings[11]);
                DiamondTabCount = Int32.Parse(strings[12]);
                // Start of the first of ten identical blocks, covering columns 13 to 20. Each
                // later block adds 8 to every index, and the tenth block covers columns 85 to 92.
                DiamondTabDefaultSpriteList.Add(strings[13]);	
                DiamondTabSelectSpriteList.Add(strings[14]);	
                DimondTabLabelList.Add(strings[15]);	
                DimondTabDesList.Add(strings[16]);	
                DimondTabFunctionIdList.Add(Int32.Parse(strings[17]));	
                CommonTitleTextList.Add(strings[18]);	
                MoreInfoTitleIdList.Add(Int32.Parse(strings[19]));	
                MoreInfoContentIdList.Add(Int32.Parse(strings[20]));	
                DiamondTabDefaultSpriteList.Add(strings[21]);	
                DiamondTabSelectSpriteList.Add(strings[22]);	
                DimondTabLabelList.Add(strings[23]);	
                DimondTabDesList.Add(strings[24]);	
                DimondTabFunctionIdList.Add(Int32.Parse(strings[25]));	
                CommonTitleTextList.Add(strings[26]);	
                MoreInfoTitleIdList.Add(Int32.Parse(strings[27]));	
                MoreInfoContentIdList.Add(Int32.Parse(strings[28]));	
                DiamondTabDefaultSpriteList.Add(strings[29]);	
                DiamondTabSelectSpriteList.Add(strings[30]);	
                DimondTabLabelList.Add(strings[31]);	
                DimondTabDesList.Add(strings[32]);	
                DimondTabFunctionIdList.Add(Int32.Parse(strings[33]));	
                CommonTitleTextList.Add(strings[34]);	
                MoreInfoTitleIdList.Add(Int32.Parse(strings[35]));	
                MoreInfoContentIdList.Add(Int32.Parse(strings[36]));	
                DiamondTabDefaultSpriteList.Add(strings[37]);	
                DiamondTabSelectSpriteList.Add(strings[38]);	
                DimondTabLabelList.Add(strings[39]);	
                DimondTabDesList.Add(strings[40]);	
                DimondTabFunctionIdList.Add(Int32.Parse(strings[41]));	
                CommonTitleTextList.Add(strings[42]);	
                MoreInfoTitleIdList.Add(Int32.Parse(strings[43]));	
                MoreInfoContentIdList.Add(Int32.Parse(strings[44]));	
                DiamondTabDefaultSpriteList.Add(strings[45]);	
                DiamondTabSelectSpriteList.Add(strings[46]);	
                DimondTabLabelList.Add(strings[47]);	
                DimondTabDesList.Add(strings[48]);	
                DimondTabFunctionIdList.Add(Int32.Parse(strings[49]));	
                CommonTitleTextList.Add(strings[50]);	
                MoreInfoTitleIdList.Add(Int32.Parse(strings[51]));	
                MoreInfoContentIdList.Add(Int32.Parse(strings[52]));	
                DiamondTabDefaultSpriteList.Add(strings[53]);	
                DiamondTabSelectSpriteList.Add(strings[54]);	
                DimondTabLabelList.Add(strings[55]);	
                DimondTabDesList.Add(strings[56]);	
                DimondTabFunctionIdList.Add(Int32.Parse(strings[57]));	
                CommonTitleTextList.Add(strings[58]);	
                MoreInfoTitleIdList.Add(Int32.Parse(strings[59]));	
                MoreInfoContentIdList.Add(Int32.Parse(strings[60]));	
                DiamondTabDefaultSpriteList.Add(strings[61]);	
                DiamondTabSelectSpriteList.Add(strings[62]);	
                DimondTabLabelList.Add(strings[63]);	
                DimondTabDesList.Add(strings[64]);	
                DimondTabFunctionIdList.Add(Int32.Parse(strings[65]));	
                CommonTitleTextList.Add(strings[66]);	
                MoreInfoTitleIdList.Add(Int32.Parse(strings[67]));	
                MoreInfoContentIdList.Add(Int32.Parse(strings[68]));	
                DiamondTabDefaultSpriteList.Add(strings[69]);	
                DiamondTabSelectSpriteList.Add(strings[70]);	
                DimondTabLabelList.Add(strings[71]);	
                DimondTabDesList.Add(strings[72]);	
                DimondTabFunctionIdList.Add(Int32.Parse(strings[73]));	
                CommonTitleTextList.Add(strings[74]);	
                MoreInfoTitleIdList.Add(Int32.Parse(strings[75]));	
                MoreInfoContentIdList.Add(Int32.Parse(strings[76]));	
                DiamondTabDefaultSpriteList.Add(strings[77]);	
                DiamondTabSelectSpriteList.Add(strings[78]);	
                DimondTabLabelList.Add(strings[79]);	
                DimondTabDesList.Add(strings[80]);	
                DimondTabFunctionIdList.Add(Int32.Parse(strings[81]));	
                CommonTitleTextList.Add(strings[82]);	
                MoreInfoTitleIdList.Add(Int32.Parse(strings[83]));	
                MoreInfoContentIdList.Add(Int32.Parse(strings[84]));	
                DiamondTabDefaultSpriteList.Add(strings[85]);	
                DiamondTabSelectSpriteList.Add(strings[86]);	
                DimondTabLabelList.Add(strings[87]);	
                DimondTabDesList.Add(strings[88]);	
                DimondTabFunctionIdList.Add(Int32.Parse(strings[89]));	
                CommonTitleTextList.Add(strings[90]);	
                MoreInfoTitleIdList.Add(Int32.Parse(strings[91]));	
                MoreInfoContentIdList.Add(Int32.Parse(strings[92]));	
                // Read right after the tenth block, so these two flags depend on every block
                // staying exactly eight columns wide.
                bFullPanel = strings[93].ToUpper().Equals("TRUE") ? true : false;
                OpenUILight = strings[94].ToUpper().Equals("TRUE") ? true : false;
                // Reached only if every earlier parse succeeded. An exception partway leaves this
                // false, with some fields and list entries already filled.
                mIsInit = true;
            }
        }

        /// <summary>
        /// Works in both modes, because Id is the one column Load always parses.
        /// </summary>
        public int GetId()
        {
           return this.Id;
        }

        /// <summary>
        /// 初始化数据表成员（当数据表的成员需要在使用的时候才初始化，比如存储的是字符串，需要在使用的时再Split）
        /// 目的是为了节省初始化用的时间（首次Load用的时间最短）
        /// 在DBProvider的Load函数内会首次调用此函数
        /// 在DBProvider的GetData函数内会判断，如果此表的mIsInit==false则会调用Init函数，之后会将mIsInit设为true,保证此表只被初始化一次。
        /// 特别注意:考虑到内存泄漏的原因，所有的初始化完成后都需要把传入的字符串格式设置为string.Empty;
        /// </summary>
        private void Init()
        {
            // Splits the row stored by the delay-mode Load and reads the same indexes as the eager
            // path. It starts at column 1 because Id was already taken from column 0.
            string[] strings = dataRow.Split('\t');
    		Name = strings[1];
    		Path = strings[2];
    		Type = Int32.Parse(strings[3]);
    		GroupName = strings[4];
    		IsMainAsset = strings[5].ToUpper().Equals("TRUE") ? true : false;
    		DestroyOnUnload = strings[6].ToUpper().Equals("TRUE") ? true : false;
    		Layer = Int32.Parse(strings[7]);
    		BlurBg = strings[8].ToUpper().Equals("TRUE") ? true : false;
    		AnimationType = Int32.Parse(strings[9]);
    		IsShowJuHua = strings[10].ToUpper().Equals("TRUE") ? true : false;
    		NoShowSceneId = Int32.Parse(strings[11]);
    		DiamondTabCount = Int32.Parse(strings[12]);
    		// Appends to the same lists the eager path fills, in the same block order, so both
    		// modes produce identical list contents for the same row.
    		DiamondTabDefaultSpriteList.Add(strings[13]);	
    		DiamondTabSelectSpriteList.Add(strings[14]);	
    		DimondTabLabelList.Add(strings[15]);	
    		DimondTabDesList.Add(strings[16]);	
    		DimondTabFunctionIdList.Add(Int32.Parse(strings[17]));	
    		CommonTitleTextList.Add(strings[18]);	
    		MoreInfoTitleIdList.Add(Int32.Parse(strings[19]));	
    		MoreInfoContentIdList.Add(Int32.Parse(strings[20]));	
    		DiamondTabDefaultSpriteList.Add(strings[21]);	
    		DiamondTabSelectSpriteList.Add(strings[22]);	
    		DimondTabLabelList.Add(strings[23]);	
    		DimondTabDesList.Add(strings[24]);	
    		DimondTabFunctionIdList.Add(Int32.Parse(strings[25]));	
    		CommonTitleTextList.Add(strings[26]);	
    		MoreInfoTitleIdList.Add(Int32.Parse(strings[27]));	
    		MoreInfoContentIdList.Add(Int32.Parse(strings[28]));	
    		DiamondTabDefaultSpriteList.Add(strings[29]);	
    		DiamondTabSelectSpriteList.Add(strings[30]);	
    		DimondTabLabelList.Add(strings[31]);	
    		DimondTabDesList.Add(strings[32]);	
    		DimondTabFunctionIdList.Add(Int32.Parse(strings[33]));	
    		CommonTitleTextList.Add(strings[34]);	
    		MoreInfoTitleIdList.Add(Int32.Parse(strings[35]));	
    		MoreInfoContentIdList.Add(Int32.Parse(strings[36]));	
    		DiamondTabDefaultSpriteList.Add(strings[37]);	
    		DiamondTabSelectSpriteList.Add(strings[38]);	
    		DimondTabLabelList.Add(strings[39]);	
    		DimondTabDesList.Add(strings[40]);	
    		DimondTabFunctionIdList.Add(Int32.Parse(strings[41]));	
    		CommonTitleTextList.Add(strings[42]);	
    		MoreInfoTitleIdList.Add(Int32.Parse(strings[43]));	
    		MoreInfoContentIdList.Add(Int32.Parse(strings[44]));	
    		DiamondTabDefaultSpriteList.Add(strings[45]);	
    		DiamondTabSelectSpriteList.Add(strings[46]);	
    		DimondTabLabelList.Add(strings[47]);	
    		DimondTabDesList.Add(strings[48]);	
    		DimondTabFunctionIdList.Add(Int32.Parse(strings[49]));	
    		CommonTitleTextList.Add(strings[50]);	
    		MoreInfoTitleIdList.Add(Int32.Parse(strings[51]));	
    		MoreInfoContentIdList.Add(Int32.Parse(strings[52]));	
    		DiamondTabDefaultSpriteList.Add(strings[53]);	
    		DiamondTabSelectSpriteList.Add(strings[54]);	
    		DimondTabLabelList.Add(strings[55]);	
    		DimondTabDesList.Add(strings[56]);	
    		DimondTabFunctionIdList.Add(Int32.Parse(strings[57]));	
    		CommonTitleTextList.Add(strings[58]);	
    		MoreInfoTitleIdList.Add(Int32.Parse(strings[59]));	
    		MoreInfoContentIdList.Add(Int32.Parse(strings[60]));	
    		DiamondTabDefaultSpriteList.Add(strings[61]);	
    		DiamondTabSelectSpriteList.Add(strings[62]);	
    		DimondTabLabelList.Add(strings[63]);	
    		DimondTabDesList.Add(strings[64]);	
    		DimondTabFunctionIdList.Add(Int32.Parse(strings[65]));	
    		CommonTitleTextList.Add(strings[66]);	
    		MoreInfoTitleIdList.Add(Int32.Parse(strings[67]));	
    		MoreInfoContentIdList.Add(Int32.Parse(strings[68]));	
    		DiamondTabDefaultSpriteList.Add(strings[69]);	
    		DiamondTabSelectSpriteList.Add(strings[70]);	
    		DimondTabLabelList.Add(strings[71]);	
    		DimondTabDesList.Add(strings[72]);	
    		DimondTabFunctionIdList.Add(Int32.Parse(strings[73]));	
    		CommonTitleTextList.Add(strings[74]);	
    		MoreInfoTitleIdList.Add(Int32.Parse(strings[75]));	
    		MoreInfoContentIdList.Add(Int32.Parse(strings[76]));	
    		DiamondTabDefaultSpriteList.Add(strings[77]);	
    		DiamondTabSelectSpriteList.Add(strings[78]);	
    		DimondTabLabelList.Add(strings[79]);	
    		DimondTabDesList.Add(strings[80]);	
    		DimondTabFunctionIdList.Add(Int32.Parse(strings[81]));	
    		CommonTitleTextList.Add(strings[82]);	
    		MoreInfoTitleIdList.Add(Int32.Parse(strings[83]));	
    		MoreInfoContentIdList.Add(Int32.Parse(strings[84]));	
    		DiamondTabDefaultSpriteList.Add(strings[85]);	
    		DiamondTabSelectSpriteList.Add(strings[86]);	
    		DimondTabLabelList.Add(strings[87]);	
    		DimondTabDesList.Add(strings[88]);	
    		DimondTabFunctionIdList.Add(Int32.Parse(strings[89]));	
    		CommonTitleTextList.Add(strings[90]);	
    		MoreInfoTitleIdList.Add(Int32.Parse(strings[91]));	
    		MoreInfoContentIdList.Add(Int32.Parse(strings[92]));	
    		bFullPanel = strings[93].ToUpper().Equals("TRUE") ? true : false;
    		OpenUILight = strings[94].ToUpper().Equals("TRUE") ? true : false;
            // Set only after all 95 columns have parsed, matching the eager path.
            mIsInit = true;
            // After the row is released, a second Init call fails at strings[1], because
            // String.Empty splits into a single empty cell. The same happens if Init runs on an
            // object loaded in eager mode.
            dataRow = String.Empty;
        }
                
    }

    /// <summary>
    /// Tab_UIInfo表的数据对象集合
    /// </summary>
    public class Tab_UIInfoProvider : DataInstance<Tab_UIInfo>
    {
    }

}
