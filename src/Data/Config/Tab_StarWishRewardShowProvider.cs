namespace Shark
{
	/// <summary>
	/// Binds the generic DataInstance base to Tab_StarWishRewardShow rows, adding no members.
	/// </summary>
	public class Tab_StarWishRewardShowProvider : DataInstance<Tab_StarWishRewardShow>
    {
	}
}
