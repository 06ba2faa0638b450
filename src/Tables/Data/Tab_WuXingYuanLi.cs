/*
 * Declares a provider over rows that keep only an integer Id, parsed from the text before the
 * first tab and returned by GetId.
 */
using ProtoBuf;

namespace Shark
{
    public class Tab_WuXingYuanLiProvider :DataInstance<Tab_WuXingYuanLi>
    {
		
	}

    public class Tab_WuXingYuanLi : IDataUnit
    {
        public int Id = 0;

        public void Load(string dataRow)
        {
            Id = int.Parse(dataRow.Split('\t')[0]);
        }

        public int GetId()
        {
            return Id;
        }
    }
}
