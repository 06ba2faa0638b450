/*
 * Turns a tab-separated row into a unit that keeps only its first column as Id, and gives that
 * unit a DataInstance provider.
 */
namespace Shark
{
	public class Tab_SYHXianShiBoxProvider : DataInstance<Tab_SYHXianShiBox>
	{
	}

	public class Tab_SYHXianShiBox : IDataUnit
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
