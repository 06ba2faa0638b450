/*
 * Parses one tab-separated row into an Id, a type, four model IDs and a tween flag. Load does this
 * all at once, or under DataProvider.IsDelayLoad parses only Id up front and leaves Init to fill
 * the rest from the kept text.
 */
using System;
namespace Shark
{
	public class Tab_TipsPreview : IDataUnit
	{
				    public int Id;
    	public int Type;
    	public int UIModelId;
    	public int CharModelId;
    	public int WomanUIModelId;
    	public int WomanCharModelId;
    	public bool PlayTweenAnim;

		private string dataRow =string.Empty;
		private bool mIsInit = false;
        public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the leading column is read here; the other fields keep their defaults (0
				// and false) until Init.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				string[] sArray = dataRow.Split('\t');
				Id = int.Parse(sArray[0]);
				Type = int.Parse(sArray[1]);
				UIModelId = int.Parse(sArray[2]);
				CharModelId = int.Parse(sArray[3]);
				WomanUIModelId = int.Parse(sArray[4]);
				WomanCharModelId = int.Parse(sArray[5]);
				// The flag is true only when column 6 upper-cases to "TRUE". "true" and "True"
				// therefore count, but "1", "yes" or an empty cell give false.
				if(sArray[6].ToUpper().Equals("TRUE") ? true:false)
				PlayTweenAnim = true;
				else 
				PlayTweenAnim = false;
				mIsInit = true;
			}
        }

        public int GetId()
        {
            return Id;
        }
		
		/// <summary>
		/// Reads columns 1–6 from the kept row exactly as the full parse does, then empties the
		/// kept text.
		/// </summary>
		private void Init()
		{
			string[] sArray = dataRow.Split('\t');
            Type = int.Parse(sArray[1]);
            UIModelId = int.Parse(sArray[2]);
            CharModelId = int.Parse(sArray[3]);
            WomanUIModelId = int.Parse(sArray[4]);
            WomanCharModelId = int.Parse(sArray[5]);
			if(sArray[6].ToUpper().Equals("TRUE") ? true:false)
			PlayTweenAnim = true;
			else 
			PlayTweenAnim = false;
			mIsInit = true;
			dataRow = string.Empty;
		}
    }
}
