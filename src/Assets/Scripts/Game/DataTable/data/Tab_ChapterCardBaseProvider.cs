/*
 * Turns one tab-separated row of ten columns into a card record with a name, description, model
 * and quality, chapter, fragment item and count, object id and icon name. Load parses it at once
 * or, under DataProvider.IsDelayLoad, reads only ID and leaves the rest to Init.
 */
namespace Shark
{
    public class Tab_ChapterCardBase : IDataUnit
    {
        public int ID;
        public string CardName;
        public string CardDesc;
        public int UIModelID;
        public int InitQuality;
        public int ChapterID;
        public int FragmentItemID;
        public int ActiveNeedCount;
        public int FakeObjID;
        public string CardIconName;
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // CardName, CardDesc and CardIconName keep raw text, while all other columns must
                // parse as integers.
                var items = dataRow.Split('\t');
                ID = int.Parse(items[0]);
                CardName = items[1];
                CardDesc = items[2];
                UIModelID = int.Parse(items[3]);
                InitQuality = int.Parse(items[4]);
                ChapterID = int.Parse(items[5]);
                FragmentItemID = int.Parse(items[6]);
                ActiveNeedCount = int.Parse(items[7]);
                FakeObjID = int.Parse(items[8]);
                CardIconName = items[9];
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses columns 1 to 9 of the delayed row, then empties it.
        /// </summary>
        private void Init()
        {
            var items = dataRow.Split('\t');
            CardName = items[1];
            CardDesc = items[2];
            UIModelID = int.Parse(items[3]);
            InitQuality = int.Parse(items[4]);
            ChapterID = int.Parse(items[5]);
            FragmentItemID = int.Parse(items[6]);
            ActiveNeedCount = int.Parse(items[7]);
            FakeObjID = int.Parse(items[8]);
            CardIconName = items[9];
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_ChapterCardBaseProvider : DataInstance<Tab_ChapterCardBase>
    {
    }
}
