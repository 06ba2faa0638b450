/*
 * Turns one 61-column tab-separated row of the character-creation table into a record. The record
 * holds model and animation IDs, camera offsets and rotations for several screens, sound IDs,
 * bind-point names and UI strings. Load either parses every column at once or, when
 * DataProvider.IsDelayLoad is set, parses only ID and stores the row so that Init can parse
 * columns 1 to 60 later and clear the stored text. Float columns are read with the invariant
 * culture, string columns are copied as they are (including empty cells), and GetId returns the ID
 * set in either mode.
 */
using System;
using System.Globalization;

namespace Shark
{
	/// <summary>
	///    角色创建
	/// </summary>
	public class Tab_CreatePlayer : IDataUnit
	{
		/// <summary>
		/// Column 0. Until Init runs after a delayed Load, every other field keeps its default
		/// value (0, 0f or null).
		/// </summary>
		public int ID;						//角色门派模型ID
		/// <summary>
		/// Columns 1 to 5 are plain integers. Empty or non-numeric text throws FormatException, and
		/// values beyond the int range throw OverflowException.
		/// </summary>
		public int MenPai;						//门派ID
		public int Sex;						//性别
		public int CharModelID;						//角色模型
		public int WeapenModelID;						//武器模型
		public int TaoZhuangCharModelID;						//套装模型
		/// <summary>
		/// CharOffsetX, CharOffsetY and CharOffsetZ come from columns 6 to 8, followed by
		/// CharRotateY in column 9, all parsed as floats.
		/// </summary>
		public float CharOffsetX;						//角色旋转中心点的偏移值
		public float CharOffsetY;						//角色旋转中心点的偏移值
		public float CharOffsetZ;						//角色旋转中心点的偏移值
		public float CharRotateY;						//角色初始朝向
		/// <summary>
		/// Column 10 is copied verbatim. An empty cell gives an empty string, not null.
		/// </summary>
		public string ScenePath;						//角色选人界面场景
		/// <summary>
		/// Columns 11 to 14 are four animation integers, in the order IdleAniID, ShowAniID,
		/// LoginAnimID, LoginIdleAnimID.
		/// </summary>
		public int IdleAniID;						//角色创建角色界面的待机动作
		public int ShowAniID;						//角色展示动作
		public int LoginAnimID;						//登陆动作
		public int LoginIdleAnimID;						//登陆结束后待机动作
		/// <summary>
		/// The far select camera reads offsets X, Y and Z from columns 15 to 17, then rotations X,
		/// Y and Z from columns 18 to 20. The close camera (21 to 26) and the create camera (27 to
		/// 32) use the same offset-then-rotation order.
		/// </summary>
		public float SelectFarCameraOffsetX;						//选人界面展示技能视角相机offset
		public float SelectFarCameraOffsetY;						//选人界面展示技能视角相机offset
		public float SelectFarCameraOffsetZ;						//选人界面展示技能视角相机offset
		public float SelectFarCameraRotateX;						//选人界面展示技能视角相机rotate
		public float SelectFarCameraRotateY;						//选人界面展示技能视角相机rotate
		public float SelectFarCameraRotateZ;						//选人界面展示技能视角相机rotate
		/// <summary>
		/// Close select camera: offsets in columns 21 to 23, rotations in 24 to 26.
		/// </summary>
		public float SelectCloseCameraOffsetX;						//选人界面近距离视角相机offset
		public float SelectCloseCameraOffsetY;						//选人界面近距离视角相机offset
		public float SelectCloseCameraOffsetZ;						//选人界面近距离视角相机offset
		public float SelectCloseCameraRotateX;						//选人界面近距离视角相机rotate
		public float SelectCloseCameraRotateY;						//选人界面近距离视角相机rotate
		public float SelectCloseCameraRotateZ;						//选人界面近距离视角相机rotate
		/// <summary>
		/// Create camera: offsets in columns 27 to 29, rotations in 30 to 32.
		/// </summary>
		public float CreateCameraOffsetX;						//创建界面相机offset
		public float CreateCameraOffsetY;						//创建界面相机offset
		public float CreateCameraOffsetZ;						//创建界面相机offset
		public float CreateCameraRotateX;						//创建界面相机rotate
		public float CreateCameraRotateY;						//创建界面相机rotate
		public float CreateCameraRotateZ;						//创建界面相机rotate
		/// <summary>
		/// Column 33, an integer, sits between the float camera block and the two string columns
		/// that follow.
		/// </summary>
		public int BGMusic;						//选人界面的音乐
		/// <summary>
		/// Columns 34 and 35 are kept as unparsed strings.
		/// </summary>
		public string CameraBlurAnima;						//相机特效动作
		public string BloodCameraBlurAnim;						//转世界面相机特效动作
		/// <summary>
		/// Columns 36 to 39 are four integers: BloodPossessedModelId, SoundID, BloodSoundID,
		/// ChangeMenPaiItemId.
		/// </summary>
		public int BloodPossessedModelId;						//转世模型替换ID
		public int SoundID;						//登陆动作释放的音效
		public int BloodSoundID;						//转世播放的音效
		public int ChangeMenPaiItemId;						//改换门派道具
		/// <summary>
		/// Columns 40 and 41 are bind-point names kept as raw strings. Nothing here checks that
		/// they name anything.
		/// </summary>
		public string Cam_BindPoint;						//新手捏脸相机绑定点
		public string Cam_XueMaiBindPoint;						//血脉相机绑定点
		/// <summary>
		/// Column 42, an integer.
		/// </summary>
		public int UISpecialHideID;						//特殊界面隐藏ID
		/// <summary>
		/// Columns 43 to 49 hold the field of view, then near Y, near Z and near rotation X, then
		/// far Y, far Z and far rotation X. This camera has no X position column.
		/// </summary>
		public float KFCameraFieldOfView;						//相机的视野大小
		public float KFCameraNearPosY;						//镜头推进后的，y偏移值
		public float KFCameraNearPosZ;						//镜头推进后的，z偏移值
		public float KFCameraNearRotateX;						//镜头推进后的，x角度值
		public float KFCameraFarPosY;						//镜头拉远后的，y偏移值
		public float KFCameraFarPosZ;						//镜头拉远后的，z偏移值
		public float KFCameraFarRotateX;						//镜头拉远后的，x角度值
		/// <summary>
		/// Columns 50 to 55 hold near position X, Y and Z, then rotation X, Y and Z.
		/// </summary>
		public float XueMaiCameraNearPosX;						//镜头推进后的，x偏移值
		public float XueMaiCameraNearPosY;						//镜头推进后的，y偏移值
		public float XueMaiCameraNearPosZ;						//镜头推进后的，z偏移值
		public float XueMaiCameraNearRotoX;						//镜头推进后的，x朝向
		public float XueMaiCameraNearRotoY;						//镜头推进后的，y朝向
		public float XueMaiCameraNearRotoZ;						//镜头推进后的，z朝向
		/// <summary>
		/// FaceItemId (column 56) and FaceNum (column 57) are parsed as separate integers. Nothing
		/// here relates them.
		/// </summary>
		public int FaceItemId;						//重置脸型的道具ID
		public int FaceNum;						//重置脸型的道具ID消耗数量
		/// <summary>
		/// Parsed as a float from column 58, so fractional values are accepted.
		/// </summary>
		public float KneadfaceUIPosIndex;						//峰值增加越明显，说明坐标越大（右边0左边1）
		/// <summary>
		/// Column 59 is kept as raw text. No color parsing happens here.
		/// </summary>
		public string CreateBloomColor;						//创建场景辉光的颜色（捏完脸的辉光颜色，以后可能还会有其它的）
		/// <summary>
		/// Column 60 is the last one read, so every row needs at least 61 cells. Extra cells are
		/// ignored.
		/// </summary>
		public string TaoZhuangbtnBg;						//武器套装按钮图片

			/// <summary>
			/// Decides between eager and delayed parsing by reading DataProvider.IsDelayLoad at the
			/// moment of the call.
			/// </summary>
			public void Load(string dataRow)
			{
                if (DataProvider.IsDelayLoad)
                {
                    // Keeps the whole row so Init can split it later. The full text stays in
                    // memory until Init clears it.
                    this.dataRow = dataRow;
                    // Only the text before the first tab is parsed. Example: "12\t3\t..." gives ID
                    // 12. With no tab, IndexOf returns -1 and Substring throws
                    // ArgumentOutOfRangeException.
                    ID = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));                    
                }
                else
                {
                    // Split keeps empty cells, so column positions never shift. For example,
                    // "a\t\tb" gives three cells with an empty middle one.
                    string[] p = dataRow.Split('\t');
                    ID = Int32.Parse(p[0]);
                    MenPai = Int32.Parse(p[1]);
                    Sex = Int32.Parse(p[2]);
                    CharModelID = Int32.Parse(p[3]);
                    WeapenModelID = Int32.Parse(p[4]);
                    TaoZhuangCharModelID = Int32.Parse(p[5]);
                    // With the invariant culture, a period is always the decimal separator,
                    // whatever the device locale. "1.5" is read as one and a half everywhere.
                    CharOffsetX = Single.Parse(p[6], CultureInfo.InvariantCulture);
                    CharOffsetY = Single.Parse(p[7], CultureInfo.InvariantCulture);
                    CharOffsetZ = Single.Parse(p[8], CultureInfo.InvariantCulture);
                    CharRotateY = Single.Parse(p[9], CultureInfo.InvariantCulture);
                    // String cells are taken as they are, with no trimming.
                    ScenePath = p[10];
                    IdleAniID = Int32.Parse(p[11]);
                    ShowAniID = Int32.Parse(p[12]);
                    LoginAnimID = Int32.Parse(p[13]);
                    LoginIdleAnimID = Int32.Parse(p[14]);
                    SelectFarCameraOffsetX = Single.Parse(p[15], CultureInfo.InvariantCulture);
                    SelectFarCameraOffsetY = Single.Parse(p[16], CultureInfo.InvariantCulture);
                    SelectFarCameraOffsetZ = Single.Parse(p[17], CultureInfo.InvariantCulture);
                    SelectFarCameraRotateX = Single.Parse(p[18], CultureInfo.InvariantCulture);
                    SelectFarCameraRotateY = Single.Parse(p[19], CultureInfo.InvariantCulture);
                    SelectFarCameraRotateZ = Single.Parse(p[20], CultureInfo.InvariantCulture);
                    SelectCloseCameraOffsetX = Single.Parse(p[21], CultureInfo.InvariantCulture);
                    SelectCloseCameraOffsetY = Single.Parse(p[22], CultureInfo.InvariantCulture);
                    SelectCloseCameraOffsetZ = Single.Parse(p[23], CultureInfo.InvariantCulture);
                    SelectCloseCameraRotateX = Single.Parse(p[24], CultureInfo.InvariantCulture);
                    SelectCloseCameraRotateY = Single.Parse(p[25], CultureInfo.InvariantCulture);
                    SelectCloseCameraRotateZ = Single.Parse(p[26], CultureInfo.InvariantCulture);
                    CreateCameraOffsetX = Single.Parse(p[27], CultureInfo.InvariantCulture);
                    CreateCameraOffsetY = Single.Parse(p[28], CultureInfo.InvariantCulture);
                    CreateCameraOffsetZ = Single.Parse(p[29], CultureInfo.InvariantCulture);
                    CreateCameraRotateX = Single.Parse(p[30], CultureInfo.InvariantCulture);
                    CreateCameraRotateY = Single.Parse(p[31], CultureInfo.InvariantCulture);
                    CreateCameraRotateZ = Single.Parse(p[32], CultureInfo.InvariantCulture);
                    // Int32.Parse is called without a culture. Non-numeric or empty text throws
                    // FormatException, and out-of-range values throw OverflowException.
                    BGMusic = Int32.Parse(p[33]);
                    CameraBlurAnima = p[34];
                    BloodCameraBlurAnim = p[35];
                    BloodPossessedModelId = Int32.Parse(p[36]);
                    SoundID = Int32.Parse(p[37]);
                    BloodSoundID = Int32.Parse(p[38]);
                    ChangeMenPaiItemId = Int32.Parse(p[39]);
                    Cam_BindPoint = p[40];
                    Cam_XueMaiBindPoint = p[41];
                    UISpecialHideID = Int32.Parse(p[42]);
                    KFCameraFieldOfView = Single.Parse(p[43], CultureInfo.InvariantCulture);
                    KFCameraNearPosY = Single.Parse(p[44], CultureInfo.InvariantCulture);
                    KFCameraNearPosZ = Single.Parse(p[45], CultureInfo.InvariantCulture);
                    KFCameraNearRotateX = Single.Parse(p[46], CultureInfo.InvariantCulture);
                    KFCameraFarPosY = Single.Parse(p[47], CultureInfo.InvariantCulture);
                    KFCameraFarPosZ = Single.Parse(p[48], CultureInfo.InvariantCulture);
                    KFCameraFarRotateX = Single.Parse(p[49], CultureInfo.InvariantCulture);
                    XueMaiCameraNearPosX = Single.Parse(p[50], CultureInfo.InvariantCulture);
                    XueMaiCameraNearPosY = Single.Parse(p[51], CultureInfo.InvariantCulture);
                    XueMaiCameraNearPosZ = Single.Parse(p[52], CultureInfo.InvariantCulture);
                    XueMaiCameraNearRotoX = Single.Parse(p[53], CultureInfo.InvariantCulture);
                    XueMaiCameraNearRotoY = Single.Parse(p[54], CultureInfo.InvariantCulture);
                    XueMaiCameraNearRotoZ = Single.Parse(p[55], CultureInfo.InvariantCulture);
                    FaceItemId = Int32.Parse(p[56]);
                    FaceNum = Int32.Parse(p[57]);
                    KneadfaceUIPosIndex = Single.Parse(p[58], CultureInfo.InvariantCulture);
                    CreateBloomColor = p[59];
                    TaoZhuangbtnBg = p[60];
                    // Marks the record as fully parsed in the eager branch.
                    mIsInit = true;  
                }					
			}
            /// <summary>
            /// Both branches of Load set ID, so this result is valid right after Load, even before
            /// Init has run.
            /// </summary>
            public int GetId()
            {
               return ID;
            }
           

			/// <summary>
			/// Parses columns 1 to 60 from the stored row in the same order as the eager branch.
			/// Column 0 is skipped because Load already set ID.
			/// </summary>
			private void Init()
			{

				// Needs the row stored by a delayed Load. After this method empties dataRow,
				// splitting it gives a single empty cell, so p[1] would throw.
				string[] p = dataRow.Split('\t');
				MenPai =	Int32.Parse(p[1]);
				Sex =	Int32.Parse(p[2]);
				CharModelID =	Int32.Parse(p[3]);
				WeapenModelID =	Int32.Parse(p[4]);
				TaoZhuangCharModelID =	Int32.Parse(p[5]);
				// Float columns use the invariant culture here too, so a stored row parses the
				// same way as an eager one.
				CharOffsetX =	Single.Parse(p[6], CultureInfo.InvariantCulture);
				CharOffsetY =	Single.Parse(p[7], CultureInfo.InvariantCulture);
				CharOffsetZ =	Single.Parse(p[8], CultureInfo.InvariantCulture);
				CharRotateY =	Single.Parse(p[9], CultureInfo.InvariantCulture);
				// String columns are copied from the stored cells unchanged.
				ScenePath =	p[10];
				IdleAniID =	Int32.Parse(p[11]);
				ShowAniID =	Int32.Parse(p[12]);
				LoginAnimID =	Int32.Parse(p[13]);
				LoginIdleAnimID =	Int32.Parse(p[14]);
				SelectFarCameraOffsetX =	Single.Parse(p[15], CultureInfo.InvariantCulture);
				SelectFarCameraOffsetY =	Single.Parse(p[16], CultureInfo.InvariantCulture);
				SelectFarCameraOffsetZ =	Single.Parse(p[17], CultureInfo.InvariantCulture);
				SelectFarCameraRotateX =	Single.Parse(p[18], CultureInfo.InvariantCulture);
				SelectFarCameraRotateY =	Single.Parse(p[19], CultureInfo.InvariantCulture);
				SelectFarCameraRotateZ =	Single.Parse(p[20], CultureInfo.InvariantCulture);
				SelectCloseCameraOffsetX =	Single.Parse(p[21], CultureInfo.InvariantCulture);
				SelectCloseCameraOffsetY =	Single.Parse(p[22], CultureInfo.InvariantCulture);
				SelectCloseCameraOffsetZ =	Single.Parse(p[23], CultureInfo.InvariantCulture);
				SelectCloseCameraRotateX =	Single.Parse(p[24], CultureInfo.InvariantCulture);
				SelectCloseCameraRotateY =	Single.Parse(p[25], CultureInfo.InvariantCulture);
				SelectCloseCameraRotateZ =	Single.Parse(p[26], CultureInfo.InvariantCulture);
				CreateCameraOffsetX =	Single.Parse(p[27], CultureInfo.InvariantCulture);
				CreateCameraOffsetY =	Single.Parse(p[28], CultureInfo.InvariantCulture);
				CreateCameraOffsetZ =	Single.Parse(p[29], CultureInfo.InvariantCulture);
				CreateCameraRotateX =	Single.Parse(p[30], CultureInfo.InvariantCulture);
				CreateCameraRotateY =	Single.Parse(p[31], CultureInfo.InvariantCulture);
				CreateCameraRotateZ =	Single.Parse(p[32], CultureInfo.InvariantCulture);
				// Integer columns throw FormatException on empty or non-numeric cells, the same as
				// in Load.
				BGMusic =	Int32.Parse(p[33]);
				CameraBlurAnima =	p[34];
				BloodCameraBlurAnim =	p[35];
				BloodPossessedModelId =	Int32.Parse(p[36]);
				SoundID =	Int32.Parse(p[37]);
				BloodSoundID =	Int32.Parse(p[38]);
				ChangeMenPaiItemId =	Int32.Parse(p[39]);
				Cam_BindPoint =	p[40];
				Cam_XueMaiBindPoint =	p[41];
				UISpecialHideID =	Int32.Parse(p[42]);
				KFCameraFieldOfView =	Single.Parse(p[43], CultureInfo.InvariantCulture);
				KFCameraNearPosY =	Single.Parse(p[44], CultureInfo.InvariantCulture);
				KFCameraNearPosZ =	Single.Parse(p[45], CultureInfo.InvariantCulture);
				KFCameraNearRotateX =	Single.Parse(p[46], CultureInfo.InvariantCulture);
				KFCameraFarPosY =	Single.Parse(p[47], CultureInfo.InvariantCulture);
				KFCameraFarPosZ =	Single.Parse(p[48], CultureInfo.InvariantCulture);
				KFCameraFarRotateX =	Single.Parse(p[49], CultureInfo.InvariantCulture);
				XueMaiCameraNearPosX =	Single.Parse(p[50], CultureInfo.InvariantCulture);
				XueMaiCameraNearPosY =	Single.Parse(p[51], CultureInfo.InvariantCulture);
				XueMaiCameraNearPosZ =	Single.Parse(p[52], CultureInfo.InvariantCulture);
				XueMaiCameraNearRotoX =	Single.Parse(p[53], CultureInfo.InvariantCulture);
				XueMaiCameraNearRotoY =	Single.Parse(p[54], CultureInfo.InvariantCulture);
				XueMaiCameraNearRotoZ =	Single.Parse(p[55], CultureInfo.InvariantCulture);
				FaceItemId =	Int32.Parse(p[56]);
				FaceNum =	Int32.Parse(p[57]);
				// Column 58 is parsed as a float, matching the eager branch.
				KneadfaceUIPosIndex =	Single.Parse(p[58], CultureInfo.InvariantCulture);
				CreateBloomColor =	p[59];
				TaoZhuangbtnBg =	p[60];
				// Set only after every column has parsed. If any parse throws, the flag stays
				// false.
				mIsInit = true;
				// Releases the stored text once the fields are filled, so the row is not held for
				// the life of the record.
				dataRow = String.Empty;
			}
            /// <summary>
            /// Holds the raw row only between a delayed Load and Init. Otherwise it is empty.
            /// </summary>
            private String dataRow = String.Empty;
            /// <summary>
            /// Set true at the end of either full parse. It stays false after a delayed Load until
            /// Init finishes.
            /// </summary>
            private bool mIsInit = false;
	};
}
