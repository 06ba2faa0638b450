/*
 * Parses one tab-separated row into display settings for a model: model and animation ids,
 * position offsets, rotations, scale, camera values, a background path and three flags. Float
 * columns are parsed with InvariantCulture, so a '.' decimal separator reads the same under any
 * device locale. Load parses all 20 columns at once, or in delayed mode stores the row and parses
 * only Id, leaving Init to finish and clear the row.
 */
using System;
using System.Globalization;
namespace Shark
{
	/// <summary>
	/// Expects at least 20 columns, because the full parse reads up to column 19.
	/// </summary>
	public class Tab_FakeObject : IDataUnit
	{
		public int Id;

		public int CharModelId;

		public int AnimaId;

		public float XOffSet;

		public float YOffSet;

		public float ZOffset;

		public float XRotation;

		public float YRotation;

		public float ZRotation;

		public float CameraRotationX;

		public bool IsPlayer;

		public string BGPath;

		public float Scale;

		public float sCamYRota;

		public float sCamXOffset;

		public float sCamZOffset;

		public float sCamSize;

		public bool HasShadow;

		public float CamFieldOfView;

		public bool RongYaoTime;

		private string dataRow = string.Empty;

		private bool mIsInit;

		public void Load(string dataRow)
		{
			if (DataProvider.IsDelayLoad)
			{
				this.dataRow = dataRow;
				Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\u0009')));
			}
			else
			{
				string[] array = dataRow.Split('\u0009');
				Id = int.Parse(array[0]);
				CharModelId = int.Parse(array[1]);
				AnimaId = int.Parse(array[2]);
				// For example, '0.5' gives 0.5f even where the current culture uses a comma as its
				// decimal separator, whereas '0,5' is not read as one half.
				XOffSet = float.Parse(array[3], CultureInfo.InvariantCulture);
				YOffSet = float.Parse(array[4], CultureInfo.InvariantCulture);
				ZOffset = float.Parse(array[5], CultureInfo.InvariantCulture);
				XRotation = float.Parse(array[6], CultureInfo.InvariantCulture);
				YRotation = float.Parse(array[7], CultureInfo.InvariantCulture);
				ZRotation = float.Parse(array[8], CultureInfo.InvariantCulture);
				CameraRotationX = float.Parse(array[9], CultureInfo.InvariantCulture);
				// The match ignores case, so 'true' or 'True' gives true; any other text,
				// including '1' or an empty cell, gives false rather than throwing.
				IsPlayer = ((array[10].ToUpper() == "TRUE") ? true : false);
				// Kept as raw text, with no trimming or checking.
				BGPath = array[11];
				Scale = float.Parse(array[12], CultureInfo.InvariantCulture);
				sCamYRota = float.Parse(array[13], CultureInfo.InvariantCulture);
				sCamXOffset = float.Parse(array[14], CultureInfo.InvariantCulture);
				sCamZOffset = float.Parse(array[15], CultureInfo.InvariantCulture);
				sCamSize = float.Parse(array[16], CultureInfo.InvariantCulture);
				HasShadow = ((array[17].ToUpper() == "TRUE") ? true : false);
				CamFieldOfView = float.Parse(array[18], CultureInfo.InvariantCulture);
				RongYaoTime = ((array[19].ToUpper() == "TRUE") ? true : false);
				mIsInit = true;
			}
		}

		public int GetId()
		{
			return Id;
		}

		/// <summary>
		/// Finishes a delayed load by parsing columns 1 to 19 from the stored row, then drops the
		/// row text.
		/// </summary>
		private void Init()
		{
			string[] array = dataRow.Split('\u0009');
			CharModelId = int.Parse(array[1]);
			AnimaId = int.Parse(array[2]);
			XOffSet = float.Parse(array[3], CultureInfo.InvariantCulture);
			YOffSet = float.Parse(array[4], CultureInfo.InvariantCulture);
			ZOffset = float.Parse(array[5], CultureInfo.InvariantCulture);
			XRotation = float.Parse(array[6], CultureInfo.InvariantCulture);
			YRotation = float.Parse(array[7], CultureInfo.InvariantCulture);
			ZRotation = float.Parse(array[8], CultureInfo.InvariantCulture);
			CameraRotationX = float.Parse(array[9], CultureInfo.InvariantCulture);
			IsPlayer = ((array[10].ToUpper() == "TRUE") ? true : false);
			BGPath = array[11];
			Scale = float.Parse(array[12], CultureInfo.InvariantCulture);
			sCamYRota = float.Parse(array[13], CultureInfo.InvariantCulture);
			sCamXOffset = float.Parse(array[14], CultureInfo.InvariantCulture);
			sCamZOffset = float.Parse(array[15], CultureInfo.InvariantCulture);
			sCamSize = float.Parse(array[16], CultureInfo.InvariantCulture);
			HasShadow = ((array[17].ToUpper() == "TRUE") ? true : false);
			CamFieldOfView = float.Parse(array[18], CultureInfo.InvariantCulture);
			RongYaoTime = ((array[19].ToUpper() == "TRUE") ? true : false);
			mIsInit = true;
			this.dataRow = string.Empty;
		}
	}
}
