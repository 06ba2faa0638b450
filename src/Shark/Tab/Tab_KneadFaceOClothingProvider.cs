namespace Shark
{
	/// <summary>
	/// Binds DataInstance to Tab_KneadFaceOClothing rows and adds no members.
	/// </summary>
	public class Tab_KneadFaceOClothingProvider : DataInstance<Tab_KneadFaceOClothing>
	{
	}
}
