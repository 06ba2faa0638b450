/*
 * Pairs an empty DataInstance subclass with a row type that keeps only the first tab-separated
 * column, parsed as an integer, as its Id.
 */
namespace Shark
{
    public class Tab_XianYuZhiYiUnlockLevelUpProvider : DataInstance<Tab_XianYuZhiYiUnlockLevelUp>
    {

	
    }

    public class Tab_XianYuZhiYiUnlockLevelUp : IDataUnit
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
