using System;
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
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
			}
			else 
			{
				string[] sArray = dataRow.Split('\t');
				Id = int.Parse(sArray[0]);
				PosX = float.Parse(sArray[1]);
				PosY = float.Parse(sArray[2]);
				PosZ = float.Parse(sArray[3]);
				XRotation = float.Parse(sArray[4]);
				YRotation = float.Parse(sArray[5]);
				ZRotation = float.Parse(sArray[6]);
				Scale = float.Parse(sArray[7]);
				AnimationID = int.Parse(sArray[8]);
				mIsInit = true;
			}
        }

        public int GetId()
        {
            return Id;
        }
		
		private void Init()
		{
			string[] sArray = dataRow.Split('\t');
			PosX = float.Parse(sArray[1]);
			PosY = float.Parse(sArray[2]);
			PosZ = float.Parse(sArray[3]);
			XRotation = float.Parse(sArray[4]);
			YRotation = float.Parse(sArray[5]);
			ZRotation = float.Parse(sArray[6]);
			Scale = float.Parse(sArray[7]);
			AnimationID = int.Parse(sArray[8]);
			mIsInit = true;
			dataRow = string.Empty;
		}
    }
}
