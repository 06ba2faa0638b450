/*
 * Maps a model type id in column 0 to ten path strings for named points such as center, head,
 * hands, feet, upper arm, wing and weapon. Every column after the key is stored as text without
 * conversion, so past the key a parse fails only on a row with fewer than eleven fields. Under
 * DataProvider.IsDelayLoad, Load keeps the row and the key for Init to parse later.
 */
using System;

namespace Shark
{
public class Tab_EffectPoint : IDataUnit
{
	public int ModelTypeId;
	public string CenterPointPath;
	public string HeadPointPath;
	public string LHandPointPath;
	public string RHandPointPath;
	public string LFootPointPath;
	public string RFootPointPath;
	public string LUpperArmPointPath;
	public string WingPointPath;
	public string ShenQiPointPath;
	public string WeaponPointPath;
	private string dataRow = string.Empty;
	private bool mIsInit = false;
	
	public void Load(string dataRow)
	{
		if(DataProvider.IsDelayLoad)
		{
			this.dataRow = dataRow;
			ModelTypeId = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
		}
		else
		{
			string[] param = dataRow.Split('\t');
			ModelTypeId = int.Parse(param[0]);
			CenterPointPath = param[1];
			HeadPointPath = param[2];
			LHandPointPath = param[3];
			RHandPointPath = param[4];
			LFootPointPath = param[5];
			RFootPointPath = param[6];
			LUpperArmPointPath = param[7];
			WingPointPath = param[8];
			ShenQiPointPath = param[9];
			WeaponPointPath = param[10];

			mIsInit = true;
		}
	}
	public int GetId(){ return ModelTypeId;}
	private void Init()
	{
		string[] param = dataRow.Split('\t');
		CenterPointPath = param[1];
		HeadPointPath = param[2];
		LHandPointPath = param[3];
		RHandPointPath = param[4];
		LFootPointPath = param[5];
		RFootPointPath = param[6];
		LUpperArmPointPath = param[7];
		WingPointPath = param[8];
		ShenQiPointPath = param[9];
		WeaponPointPath = param[10];

		mIsInit = true;
		dataRow = string.Empty;
	}

}
}
