/*
 * Turns one tab-separated row of three integer columns into a condition record of type and
 * parameter keyed by ID. Load parses it fully, or defers columns 1 and 2 to Init when
 * DataProvider.IsDelayLoad is set.
 */
namespace Shark
{
    public class Tab_ChangeMenPaiCondition : IDataUnit
    {
        public int ID;
        public int Type;
        public int Param;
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
                // A row lacking column 2, or holding non-numeric text, throws.
                var items = dataRow.Split('\t');
                ID = int.Parse(items[0]);
                Type = int.Parse(items[1]);
                Param = int.Parse(items[2]);
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Completes a delayed record and clears the stored row.
        /// </summary>
        private void Init()
        {
            var items = dataRow.Split('\t');
            Type = int.Parse(items[1]);
            Param = int.Parse(items[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    public class Tab_ChangeMenPaiConditionProvider : DataInstance<Tab_ChangeMenPaiCondition>
    {
    }
}
