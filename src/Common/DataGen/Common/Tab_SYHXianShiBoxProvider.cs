namespace Shark
{
	public class Tab_SYHXianShiBoxProvider : DataInstance<Tab_SYHXianShiBox>
	{
	}
}
