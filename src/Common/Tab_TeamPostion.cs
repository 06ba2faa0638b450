/*
 * Parses one tab-separated row into an integer Id, an X/Y/Z position, three rotation values, a
 * scale and an animation ID. Load reads every column immediately unless DataProvider.IsDelayLoad
 * is set. In that case it keeps the text and parses only Id, leaving Init to fill the rest.
 */
using System;
using System.Globalization;
namespace Shark
{
	public class Tab_TeamPostion : IDataUnit
	{
				    public int Id;
    	public float PosX;
    	public float PosY;
    	public float PosZ;
    	public float XRotation;
    	public float YRotation;
    	public float ZRotation;
    	public float Scale;
    	public int AnimationID;

		private string dataRow =string.Empty;
		private bool mIsInit = false;
        public void Load(string dataRow)
        {
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				// Only the text before the first tab is parsed here. The other eight fields stay 0
				// until Init runs, and a row without a tab makes Substring throw.
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				string[] sArray = dataRow.Split('\t');
				Id = int.Parse(sArray[0]);
				// InvariantCulture fixes '.' as the decimal separator, so "1.5" reads as 1.5
				// whatever the machine's locale is.
				PosX = float.Parse(sArray[1], CultureInfo.InvariantCulture);
				PosY = float.Parse(sArray[2], CultureInfo.InvariantCulture);
				PosZ = float.Parse(sArray[3], CultureInfo.InvariantCulture);
				XRotation = float.Parse(sArray[4], CultureInfo.InvariantCulture);
				YRotation = float.Parse(sArray[5], CultureInfo.InvariantCulture);
				ZRotation = float.Parse(sArray[6], CultureInfo.InvariantCulture);
				Scale = float.Parse(sArray[7], CultureInfo.InvariantCulture);
				AnimationID = int.Parse(sArray[8]);
				mIsInit = true;
			}
        }

        public int GetId()
        {
            return Id;
        }
		
		/// <summary>
		/// Fills columns 1–8 from the kept text the same way the full parse does, then clears the
		/// text.
		/// </summary>
		private void Init()
		{
			string[] sArray = dataRow.Split('\t');
			PosX = float.Parse(sArray[1], CultureInfo.InvariantCulture);
			PosY = float.Parse(sArray[2], CultureInfo.InvariantCulture);
			PosZ = float.Parse(sArray[3], CultureInfo.InvariantCulture);
			XRotation = float.Parse(sArray[4], CultureInfo.InvariantCulture);
			YRotation = float.Parse(sArray[5], CultureInfo.InvariantCulture);
			ZRotation = float.Parse(sArray[6], CultureInfo.InvariantCulture);
			Scale = float.Parse(sArray[7], CultureInfo.InvariantCulture);
			AnimationID = int.Parse(sArray[8]);
			mIsInit = true;
			dataRow = string.Empty;
		}
    }
}
