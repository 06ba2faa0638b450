/*
 * Row type that keeps only the integer Id from column 0 of a tab-separated line, paired with an
 * empty DataInstance subclass.
 */
namespace Shark
{
    public class Tab_XingHunTeZhiPassiveSkillProvider : DataInstance<Tab_XingHunTeZhiPassiveSkill>
    {

	
    }

    public class Tab_XingHunTeZhiPassiveSkill : IDataUnit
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
