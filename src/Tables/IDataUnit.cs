namespace Shark
{
	//一行表数据：Load 解析一行文本，GetId 取其 id
	public interface IDataUnit
	{
		void Load(string dataRow);
		int GetId();
	}
}
