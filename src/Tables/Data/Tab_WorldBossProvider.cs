/*
 * Declares a provider over rows whose only kept value is the integer before the first tab, which
 * GetId returns.
 */
using ProtoBuf;

namespace Shark
{
    public class Tab_WorldBossProvider :DataInstance<Tab_WorldBoss>
    {
		
	}

    public class Tab_WorldBoss : IDataUnit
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
