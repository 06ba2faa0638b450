using UnityEngine;
using Summer;
using System.Collections.Generic;
using System;
using System.Globalization;

namespace Shark
{
	    	    	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_AchievementJump : IDataUnit
	{
			private string dataRow = string.Empty;
	private bool mIsInit = false;
	    /// <summary>
        /// ID = 1  system integer should not modified
        /// </summary>
        public int                                          ID = 0 ;
           
        /// <summary>
        /// 前往途径 = 1  ID
        /// </summary>
        public int                                          GetPathBaseId = 0 ;
		    		public void Load(string dataRow){
            if (DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				ID =  int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))) ;
						
				
		  } else {
				
				//preprocess
				string[] substr = dataRow.Split('\t');
                
					ID = int.Parse(substr[0]);
					GetPathBaseId = int.Parse(substr[1]);
				//Parse Finish?
				mIsInit = true;
		  }
        } 

        public int GetId()
        {
           return ID;
        }
		
	private void Init()
    {
         string[] substr = dataRow.Split('\t');
		                GetPathBaseId = int.Parse(substr[1]);
				//Parse Finish?
				mIsInit = true;
		dataRow = string.Empty;		
    }

	}
	
	
	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class DataInstance<T> where T : IDataUnit,new()
	{
					public static DataInstance<T> Instance = new DataInstance<T>();
				//记录此次加载累计读取耗时
		private static System.Diagnostics.Stopwatch dog = new System.Diagnostics.Stopwatch();

				private static long tickSpan = 666666;
		//延迟加载的行：交出前若 mIsInit 为 false 则调用其私有的 Init
		private static readonly System.Reflection.MethodInfo initMethod = typeof(T).GetMethod("Init", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
		private static readonly System.Reflection.FieldInfo isInitField = typeof(T).GetField("mIsInit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

		private static T CheckInit(T unit)
		{
			if (initMethod != null && isInitField != null && !(bool)isInitField.GetValue(unit))
				initMethod.Invoke(unit, null);
			return unit;
		}
		//GetData 已把 mData 的每一行都交给 CheckInit 过；Load 时清除
		private bool mAllInit = false;
			private Dictionary<int,T>                      mData = new Dictionary<int, T> ();
				public List<T>                      ListData = new List<T>();
				
		
		    public void Load(string dataTable){
                        mData.Clear();
				mAllInit = false;
	    	    ListData.Clear();
				if (DataProvider.Instance.IsOnlineLoad)
				{
									Load(dataTable, ListData);
				}else{
									Load(dataTable, ListData);
				}

				
				for(int i = 0; i < ListData.Count; i++)
				{
					T _unit = ListData[i];
					mData.Add(_unit.GetId(), _unit);
				}
		}

		private bool CheckAndSleep()
		{
			if (DataInstance<T>.dog.ElapsedTicks > DataInstance<T>.tickSpan)
						{
										System.Threading.Thread.Sleep(10);
								DataInstance<T>.dog.Restart();
								return true;
						}
			return false;
		}
        
        public void Load(string dataTable , List<T> lst){
                string[] rows = dataTable.Split('\n');
				DataInstance<T>.dog.Restart();
				int lenth = rows.Length;
				for(int i = 0 ; i < lenth ; i++ )
				{
					if(DataProvider.UseThreadleep){
						CheckAndSleep();
					}
					if(rows[i].StartsWith("#") || rows[i].Equals(""))
					continue;
					T unit = new T();
					unit.Load(rows[i]);
					int id = unit.GetId();
					if(id != -1)
						lst.Add(unit);
				}
		}
		public T GetDataById(int id)
		{
			if(DataProvider.OnCollectDataType != null){
				DataProvider.OnCollectDataType.Invoke(this.GetType());
			}
			if(mData.ContainsKey(id))
			return CheckInit(mData[id]);
							else
							{
								if(DataProvider.OnInvaildDataEvent != null)
								{
				DataProvider.OnInvaildDataEvent.Invoke(this.GetType(),id,mData.Count);
								}
								return default(T);
							}
		}

				public Dictionary<int,T> GetData()
		{
			if(DataProvider.OnCollectDataType != null){
				DataProvider.OnCollectDataType.Invoke(this.GetType());
			}
			if (!mAllInit)
			{
				foreach (T unit in mData.Values)
					CheckInit(unit);
				mAllInit = true;
			}
			return mData;
		}

	}

		    	    	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_AchievementJumpProvider : DataInstance<Tab_AchievementJump>
	{
	}

	    		    	    	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_ActivityDaZhiGouShow : IDataUnit
	{
			/// <summary>
        /// FakeObjIDList
        /// </summary>
			public List<int> FakeObjIDList = new List<int>();
				private string dataRow = string.Empty;
	private bool mIsInit = false;
	    /// <summary>
        /// ID = 1  system integer should not modified
        /// </summary>
        public int                                          ID = 0 ;
           
        /// <summary>
        /// 礼包类型 = 1   礼包类型（1、达人礼包、2、直升礼包、3、钻石礼包、4、一折礼包、5、法师礼包）
        /// </summary>
        public int                                          Type = 0 ;
           
        /// <summary>
        /// 模型图片 = 1    模型图片
        /// </summary>
        public string                                       Texture = ""  ; 
            
        /// <summary>
        /// 文字图片 = 1    文字图片
        /// </summary>
        public string                                       DesSprite = ""  ; 
            
        /// <summary>
        /// 奖励图片 = 1   奖励图片
        /// </summary>
        public string                                       RewardBG = ""  ; 
            
        /// <summary>
        /// 关闭图片 = 1   关闭按钮图片
        /// </summary>
        public string                                       CloseSpr = ""  ; 
            
        /// <summary>
        /// SkillID = 1    技能ID
        /// </summary>
        public int                                          SkillID = 0 ;
           
        public int                                          Combat = 0 ;
           
        /// <summary>
        /// TopDesSprite = 1   顶部文字
        /// </summary>
        public string                                       TopDesSprite = ""  ; 
            		public void Load(string dataRow){
            if (DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				ID =  int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))) ;
						
				
		  } else {
				
				//preprocess
				string[] substr = dataRow.Split('\t');
                
					ID = int.Parse(substr[0]);
					Type = int.Parse(substr[1]);
					Texture = substr[2];
					DesSprite = substr[3];
					RewardBG = substr[4];
					CloseSpr = substr[5];
					SkillID = int.Parse(substr[6]);
					FakeObjIDList.Add(int.Parse(substr[7]));
					FakeObjIDList.Add(int.Parse(substr[8]));
					FakeObjIDList.Add(int.Parse(substr[9]));
					FakeObjIDList.Add(int.Parse(substr[10]));
					FakeObjIDList.Add(int.Parse(substr[11]));
					FakeObjIDList.Add(int.Parse(substr[12]));
					Combat = int.Parse(substr[13]);
					TopDesSprite = substr[14];
				//Parse Finish?
				mIsInit = true;
		  }
        } 

        public int GetId()
        {
           return ID;
        }
		
	private void Init()
    {
         string[] substr = dataRow.Split('\t');
				Type = int.Parse(substr[1]);
						Texture = substr[2];
						DesSprite = substr[3];
						RewardBG = substr[4];
						CloseSpr = substr[5];
				SkillID = int.Parse(substr[6]);
												FakeObjIDList.Add(int.Parse(substr[7]));
												FakeObjIDList.Add(int.Parse(substr[8]));
												FakeObjIDList.Add(int.Parse(substr[9]));
												FakeObjIDList.Add(int.Parse(substr[10]));
												FakeObjIDList.Add(int.Parse(substr[11]));
												FakeObjIDList.Add(int.Parse(substr[12]));
				Combat = int.Parse(substr[13]);
						TopDesSprite = substr[14];
				//Parse Finish?
				mIsInit = true;
		dataRow = string.Empty;		
    }

	}
	
	
	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_ActivityDaZhiGouShowProvider : DataInstance<Tab_ActivityDaZhiGouShow>
	{
	}

	    		    	    	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_ActivityPrayShow : IDataUnit
	{
			/// <summary>
        /// FirstRowIDList
        /// </summary>
			public List<int> FirstRowIDList = new List<int>();
		/// <summary>
        /// FirstRowNumList
        /// </summary>
			public List<int> FirstRowNumList = new List<int>();
		/// <summary>
        /// SecondRowIDList
        /// </summary>
			public List<int> SecondRowIDList = new List<int>();
		/// <summary>
        /// SecondRowNumList
        /// </summary>
			public List<int> SecondRowNumList = new List<int>();
		/// <summary>
        /// ThirdRowIDList
        /// </summary>
			public List<int> ThirdRowIDList = new List<int>();
		/// <summary>
        /// ThirdRowNumList
        /// </summary>
			public List<int> ThirdRowNumList = new List<int>();
		/// <summary>
        /// FourRowIDList
        /// </summary>
			public List<int> FourRowIDList = new List<int>();
		/// <summary>
        /// FourRowNumList
        /// </summary>
			public List<int> FourRowNumList = new List<int>();
		/// <summary>
        /// FiveRowIDList
        /// </summary>
			public List<int> FiveRowIDList = new List<int>();
		/// <summary>
        /// FiveRowNumList
        /// </summary>
			public List<int> FiveRowNumList = new List<int>();
		/// <summary>
        /// SixRowIDList
        /// </summary>
			public List<int> SixRowIDList = new List<int>();
		/// <summary>
        /// SixRowNumList
        /// </summary>
			public List<int> SixRowNumList = new List<int>();
				private string dataRow = string.Empty;
	private bool mIsInit = false;
	    /// <summary>
        /// ID = 1  system integer should not modified
        /// </summary>
        public int                                          ID = 0 ;
           		public void Load(string dataRow){
            if (DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				ID =  int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))) ;
						
				
		  } else {
				
				//preprocess
				string[] substr = dataRow.Split('\t');
                
					ID = int.Parse(substr[0]);
					FirstRowIDList.Add(int.Parse(substr[1]));
					FirstRowIDList.Add(int.Parse(substr[2]));
					FirstRowNumList.Add(int.Parse(substr[3]));
					FirstRowNumList.Add(int.Parse(substr[4]));
					SecondRowIDList.Add(int.Parse(substr[5]));
					SecondRowIDList.Add(int.Parse(substr[6]));
					SecondRowNumList.Add(int.Parse(substr[7]));
					SecondRowNumList.Add(int.Parse(substr[8]));
					ThirdRowIDList.Add(int.Parse(substr[9]));
					ThirdRowIDList.Add(int.Parse(substr[10]));
					ThirdRowIDList.Add(int.Parse(substr[11]));
					ThirdRowNumList.Add(int.Parse(substr[12]));
					ThirdRowNumList.Add(int.Parse(substr[13]));
					ThirdRowNumList.Add(int.Parse(substr[14]));
					FourRowIDList.Add(int.Parse(substr[15]));
					FourRowIDList.Add(int.Parse(substr[16]));
					FourRowIDList.Add(int.Parse(substr[17]));
					FourRowIDList.Add(int.Parse(substr[18]));
					FourRowNumList.Add(int.Parse(substr[19]));
					FourRowNumList.Add(int.Parse(substr[20]));
					FourRowNumList.Add(int.Parse(substr[21]));
					FourRowNumList.Add(int.Parse(substr[22]));
					FiveRowIDList.Add(int.Parse(substr[23]));
					FiveRowIDList.Add(int.Parse(substr[24]));
					FiveRowIDList.Add(int.Parse(substr[25]));
					FiveRowIDList.Add(int.Parse(substr[26]));
					FiveRowIDList.Add(int.Parse(substr[27]));
					FiveRowNumList.Add(int.Parse(substr[28]));
					FiveRowNumList.Add(int.Parse(substr[29]));
					FiveRowNumList.Add(int.Parse(substr[30]));
					FiveRowNumList.Add(int.Parse(substr[31]));
					FiveRowNumList.Add(int.Parse(substr[32]));
					SixRowIDList.Add(int.Parse(substr[33]));
					SixRowIDList.Add(int.Parse(substr[34]));
					SixRowIDList.Add(int.Parse(substr[35]));
					SixRowIDList.Add(int.Parse(substr[36]));
					SixRowIDList.Add(int.Parse(substr[37]));
					SixRowIDList.Add(int.Parse(substr[38]));
					SixRowNumList.Add(int.Parse(substr[39]));
					SixRowNumList.Add(int.Parse(substr[40]));
					SixRowNumList.Add(int.Parse(substr[41]));
					SixRowNumList.Add(int.Parse(substr[42]));
					SixRowNumList.Add(int.Parse(substr[43]));
					SixRowNumList.Add(int.Parse(substr[44]));
				//Parse Finish?
				mIsInit = true;
		  }
        } 

        public int GetId()
        {
           return ID;
        }
		
	private void Init()
    {
         string[] substr = dataRow.Split('\t');
																	FirstRowIDList.Add(int.Parse(substr[1]));
																	FirstRowIDList.Add(int.Parse(substr[2]));
																	FirstRowNumList.Add(int.Parse(substr[3]));
																	FirstRowNumList.Add(int.Parse(substr[4]));
																	SecondRowIDList.Add(int.Parse(substr[5]));
																	SecondRowIDList.Add(int.Parse(substr[6]));
																	SecondRowNumList.Add(int.Parse(substr[7]));
																	SecondRowNumList.Add(int.Parse(substr[8]));
																	ThirdRowIDList.Add(int.Parse(substr[9]));
																	ThirdRowIDList.Add(int.Parse(substr[10]));
																	ThirdRowIDList.Add(int.Parse(substr[11]));
																	ThirdRowNumList.Add(int.Parse(substr[12]));
																	ThirdRowNumList.Add(int.Parse(substr[13]));
																	ThirdRowNumList.Add(int.Parse(substr[14]));
																	FourRowIDList.Add(int.Parse(substr[15]));
																	FourRowIDList.Add(int.Parse(substr[16]));
																	FourRowIDList.Add(int.Parse(substr[17]));
																	FourRowIDList.Add(int.Parse(substr[18]));
																	FourRowNumList.Add(int.Parse(substr[19]));
																	FourRowNumList.Add(int.Parse(substr[20]));
																	FourRowNumList.Add(int.Parse(substr[21]));
																	FourRowNumList.Add(int.Parse(substr[22]));
																	FiveRowIDList.Add(int.Parse(substr[23]));
																	FiveRowIDList.Add(int.Parse(substr[24]));
																	FiveRowIDList.Add(int.Parse(substr[25]));
																	FiveRowIDList.Add(int.Parse(substr[26]));
																	FiveRowIDList.Add(int.Parse(substr[27]));
																	FiveRowNumList.Add(int.Parse(substr[28]));
																	FiveRowNumList.Add(int.Parse(substr[29]));
																	FiveRowNumList.Add(int.Parse(substr[30]));
																	FiveRowNumList.Add(int.Parse(substr[31]));
																	FiveRowNumList.Add(int.Parse(substr[32]));
																	SixRowIDList.Add(int.Parse(substr[33]));
																	SixRowIDList.Add(int.Parse(substr[34]));
																	SixRowIDList.Add(int.Parse(substr[35]));
																	SixRowIDList.Add(int.Parse(substr[36]));
																	SixRowIDList.Add(int.Parse(substr[37]));
																	SixRowIDList.Add(int.Parse(substr[38]));
																	SixRowNumList.Add(int.Parse(substr[39]));
																	SixRowNumList.Add(int.Parse(substr[40]));
																	SixRowNumList.Add(int.Parse(substr[41]));
																	SixRowNumList.Add(int.Parse(substr[42]));
																	SixRowNumList.Add(int.Parse(substr[43]));
																	SixRowNumList.Add(int.Parse(substr[44]));
				//Parse Finish?
				mIsInit = true;
		dataRow = string.Empty;		
    }

	}
	
	
	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_ActivityPrayShowProvider : DataInstance<Tab_ActivityPrayShow>
	{
	}

	    		    	    	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_ActivityType : IDataUnit
	{
			/// <summary>
        /// ActiveIDList
        /// </summary>
			public List<int> ActiveIDList = new List<int>();
				private string dataRow = string.Empty;
	private bool mIsInit = false;
	    /// <summary>
        /// ID = 1  system integer should not modified
        /// </summary>
        public int                                          Id = 0 ;
           
        /// <summary>
        /// Name = 1   名称
        /// </summary>
        public string                                       Name = ""  ; 
            		public void Load(string dataRow){
            if (DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				Id =  int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))) ;
						
				
		  } else {
				
				//preprocess
				string[] substr = dataRow.Split('\t');
                
					Id = int.Parse(substr[0]);
					Name = substr[1];
					ActiveIDList.Add(int.Parse(substr[2]));
					ActiveIDList.Add(int.Parse(substr[3]));
					ActiveIDList.Add(int.Parse(substr[4]));
					ActiveIDList.Add(int.Parse(substr[5]));
					ActiveIDList.Add(int.Parse(substr[6]));
					ActiveIDList.Add(int.Parse(substr[7]));
					ActiveIDList.Add(int.Parse(substr[8]));
					ActiveIDList.Add(int.Parse(substr[9]));
					ActiveIDList.Add(int.Parse(substr[10]));
					ActiveIDList.Add(int.Parse(substr[11]));
					ActiveIDList.Add(int.Parse(substr[12]));
					ActiveIDList.Add(int.Parse(substr[13]));
					ActiveIDList.Add(int.Parse(substr[14]));
					ActiveIDList.Add(int.Parse(substr[15]));
					ActiveIDList.Add(int.Parse(substr[16]));
					ActiveIDList.Add(int.Parse(substr[17]));
					ActiveIDList.Add(int.Parse(substr[18]));
					ActiveIDList.Add(int.Parse(substr[19]));
					ActiveIDList.Add(int.Parse(substr[20]));
					ActiveIDList.Add(int.Parse(substr[21]));
					ActiveIDList.Add(int.Parse(substr[22]));
					ActiveIDList.Add(int.Parse(substr[23]));
					ActiveIDList.Add(int.Parse(substr[24]));
					ActiveIDList.Add(int.Parse(substr[25]));
					ActiveIDList.Add(int.Parse(substr[26]));
				//Parse Finish?
				mIsInit = true;
		  }
        } 

        public int GetId()
        {
           return Id;
        }
		
	private void Init()
    {
         string[] substr = dataRow.Split('\t');
						Name = substr[1];
												ActiveIDList.Add(int.Parse(substr[2]));
												ActiveIDList.Add(int.Parse(substr[3]));
												ActiveIDList.Add(int.Parse(substr[4]));
												ActiveIDList.Add(int.Parse(substr[5]));
												ActiveIDList.Add(int.Parse(substr[6]));
												ActiveIDList.Add(int.Parse(substr[7]));
												ActiveIDList.Add(int.Parse(substr[8]));
												ActiveIDList.Add(int.Parse(substr[9]));
												ActiveIDList.Add(int.Parse(substr[10]));
												ActiveIDList.Add(int.Parse(substr[11]));
												ActiveIDList.Add(int.Parse(substr[12]));
												ActiveIDList.Add(int.Parse(substr[13]));
												ActiveIDList.Add(int.Parse(substr[14]));
												ActiveIDList.Add(int.Parse(substr[15]));
												ActiveIDList.Add(int.Parse(substr[16]));
												ActiveIDList.Add(int.Parse(substr[17]));
												ActiveIDList.Add(int.Parse(substr[18]));
												ActiveIDList.Add(int.Parse(substr[19]));
												ActiveIDList.Add(int.Parse(substr[20]));
												ActiveIDList.Add(int.Parse(substr[21]));
												ActiveIDList.Add(int.Parse(substr[22]));
												ActiveIDList.Add(int.Parse(substr[23]));
												ActiveIDList.Add(int.Parse(substr[24]));
												ActiveIDList.Add(int.Parse(substr[25]));
												ActiveIDList.Add(int.Parse(substr[26]));
				//Parse Finish?
				mIsInit = true;
		dataRow = string.Empty;		
    }

	}
	
	
	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_ActivityTypeProvider : DataInstance<Tab_ActivityType>
	{
	}

	    		    	    	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_AllActivity : IDataUnit
	{
			private string dataRow = string.Empty;
	private bool mIsInit = false;
	    /// <summary>
        /// ID = 1  system integer should not modified
        /// </summary>
        public int                                          Id = 0 ;
           
        /// <summary>
        /// Name = 1   名称
        /// </summary>
        public string                                       Name = ""  ; 
            
        /// <summary>
        /// UIID = 1   UIID
        /// </summary>
        public int                                          UIID = 0 ;
           		public void Load(string dataRow){
            if (DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				Id =  int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))) ;
						
				
		  } else {
				
				//preprocess
				string[] substr = dataRow.Split('\t');
                
					Id = int.Parse(substr[0]);
					Name = substr[1];
					UIID = int.Parse(substr[2]);
				//Parse Finish?
				mIsInit = true;
		  }
        } 

        public int GetId()
        {
           return Id;
        }
		
	private void Init()
    {
         string[] substr = dataRow.Split('\t');
						Name = substr[1];
				UIID = int.Parse(substr[2]);
				//Parse Finish?
				mIsInit = true;
		dataRow = string.Empty;		
    }

	}
	
	
	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_AllActivityProvider : DataInstance<Tab_AllActivity>
	{
	}

	    		    	    	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_Animation : IDataUnit
	{
			/// <summary>
        /// StartEffectList
        /// </summary>
			public List<int> StartEffectList = new List<int>();
				private string dataRow = string.Empty;
	private bool mIsInit = false;
	    /// <summary>
        /// AnimID = 1  system integer should not modified
        /// </summary>
        public int                                          AnimID = 0 ;
           
        /// <summary>
        /// 标识id = 0    Unity标识
        /// </summary>
        public string                                       AinmName = ""  ; 
            
        /// <summary>
        /// Layer = 1    动画层级
        /// </summary>
        public int                                          Layer = 0 ;
           
        /// <summary>
        /// WrapMode = 1    动画结束后的表现
        /// </summary>
        public int                                          WrapMode = 0 ;
           
        /// <summary>
        /// ShakeId = 1   震动ID
        /// </summary>
        public int                                          ShakeId = 0 ;
           
        /// <summary>
        /// TransitTime = 1   过渡时间
        /// </summary>
        public float                                        TransitTime = 0.0f ;
           
        /// <summary>
        /// IsCanBreak = 1    是否可打断
        /// </summary>
        public bool                                         IsCanBreak = false ;
           
        /// <summary>
        /// IsCallEnd = 1    是否从外部回调
        /// </summary>
        public bool                                         IsCallEnd = false ;
           
        /// <summary>
        /// NextAnimId = 1    播放结束之后转换成的动画
        /// </summary>
        public int                                          NextAnimId = 0 ;
           
        /// <summary>
        /// SoundID = 1    音效
        /// </summary>
        public int                                          SoundID = 0 ;
           
        /// <summary>
        /// IdCameraAnimCurve = 1    摄像机动画
        /// </summary>
        public int                                          IdCameraAnimCurve = 0 ;
           
        /// <summary>
        /// CloseUpShot = 1    特写镜头
        /// </summary>
        public int                                          CloseUpShot = 0 ;
           
        /// <summary>
        /// WeaponTransformationId = 1    武器
        /// </summary>
        public int                                          WeaponTransformationId = 0 ;
           
        /// <summary>
        /// UISpecialHideId = 1    两边UI隐藏
        /// </summary>
        public int                                          UISpecialHideId = 0 ;
           
        /// <summary>
        /// SkillCamAnimId = 1    技能相机动画
        /// </summary>
        public int                                          SkillCamAnimId = 0 ;
           		public void Load(string dataRow){
            if (DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				AnimID =  int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))) ;
						
				
		  } else {
				
				//preprocess
				string[] substr = dataRow.Split('\t');
                
					AnimID = int.Parse(substr[0]);
					AinmName = substr[1];
					Layer = int.Parse(substr[2]);
					WrapMode = int.Parse(substr[3]);
					ShakeId = int.Parse(substr[4]);
					TransitTime = float.Parse(substr[5], CultureInfo.InvariantCulture);
					IsCanBreak = (substr[6].ToUpper().Equals("TRUE") ? 1 : 0) == 1;
					StartEffectList.Add(int.Parse(substr[7]));
					StartEffectList.Add(int.Parse(substr[8]));
					StartEffectList.Add(int.Parse(substr[9]));
					StartEffectList.Add(int.Parse(substr[10]));
					StartEffectList.Add(int.Parse(substr[11]));
					IsCallEnd = (substr[12].ToUpper().Equals("TRUE") ? 1 : 0) == 1;
					NextAnimId = int.Parse(substr[13]);
					SoundID = int.Parse(substr[14]);
					IdCameraAnimCurve = int.Parse(substr[15]);
					CloseUpShot = int.Parse(substr[16]);
					WeaponTransformationId = int.Parse(substr[17]);
					UISpecialHideId = int.Parse(substr[18]);
					SkillCamAnimId = int.Parse(substr[19]);
				//Parse Finish?
				mIsInit = true;
		  }
        } 

        public int GetId()
        {
           return AnimID;
        }
		
	private void Init()
    {
         string[] substr = dataRow.Split('\t');
						AinmName = substr[1];
				Layer = int.Parse(substr[2]);
				WrapMode = int.Parse(substr[3]);
				ShakeId = int.Parse(substr[4]);
				TransitTime = float.Parse(substr[5], CultureInfo.InvariantCulture);
				IsCanBreak = (substr[6].ToUpper().Equals("TRUE") ? 1 : 0) == 1;
												StartEffectList.Add(int.Parse(substr[7]));
												StartEffectList.Add(int.Parse(substr[8]));
												StartEffectList.Add(int.Parse(substr[9]));
												StartEffectList.Add(int.Parse(substr[10]));
												StartEffectList.Add(int.Parse(substr[11]));
				IsCallEnd = (substr[12].ToUpper().Equals("TRUE") ? 1 : 0) == 1;
				NextAnimId = int.Parse(substr[13]);
				SoundID = int.Parse(substr[14]);
				IdCameraAnimCurve = int.Parse(substr[15]);
				CloseUpShot = int.Parse(substr[16]);
				WeaponTransformationId = int.Parse(substr[17]);
				UISpecialHideId = int.Parse(substr[18]);
				SkillCamAnimId = int.Parse(substr[19]);
				//Parse Finish?
				mIsInit = true;
		dataRow = string.Empty;		
    }

	}
	
	
	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_AnimationProvider : DataInstance<Tab_Animation>
	{
	}

	    		    	    	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_AnimationCurve : IDataUnit
	{
			/// <summary>
        /// TimeList
        /// </summary>
			public List<int> TimeList = new List<int>();
		/// <summary>
        /// SpeedXList
        /// </summary>
			public List<float> SpeedXList = new List<float>();
		/// <summary>
        /// SpeedYList
        /// </summary>
			public List<float> SpeedYList = new List<float>();
		/// <summary>
        /// SpeedZList
        /// </summary>
			public List<float> SpeedZList = new List<float>();
				private string dataRow = string.Empty;
	private bool mIsInit = false;
	    /// <summary>
        /// ID = 1  system integer should not modified
        /// </summary>
        public int                                          Id = 0 ;
           		public void Load(string dataRow){
            if (DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				Id =  int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))) ;
						
				
		  } else {
				
				//preprocess
				string[] substr = dataRow.Split('\t');
                
					Id = int.Parse(substr[0]);
					TimeList.Add(int.Parse(substr[1]));
					SpeedXList.Add(float.Parse(substr[2], CultureInfo.InvariantCulture));
					SpeedYList.Add(float.Parse(substr[3], CultureInfo.InvariantCulture));
					SpeedZList.Add(float.Parse(substr[4], CultureInfo.InvariantCulture));
					TimeList.Add(int.Parse(substr[5]));
					SpeedXList.Add(float.Parse(substr[6], CultureInfo.InvariantCulture));
					SpeedYList.Add(float.Parse(substr[7], CultureInfo.InvariantCulture));
					SpeedZList.Add(float.Parse(substr[8], CultureInfo.InvariantCulture));
					TimeList.Add(int.Parse(substr[9]));
					SpeedXList.Add(float.Parse(substr[10], CultureInfo.InvariantCulture));
					SpeedYList.Add(float.Parse(substr[11], CultureInfo.InvariantCulture));
					SpeedZList.Add(float.Parse(substr[12], CultureInfo.InvariantCulture));
					TimeList.Add(int.Parse(substr[13]));
					SpeedXList.Add(float.Parse(substr[14], CultureInfo.InvariantCulture));
					SpeedYList.Add(float.Parse(substr[15], CultureInfo.InvariantCulture));
					SpeedZList.Add(float.Parse(substr[16], CultureInfo.InvariantCulture));
					TimeList.Add(int.Parse(substr[17]));
					SpeedXList.Add(float.Parse(substr[18], CultureInfo.InvariantCulture));
					SpeedYList.Add(float.Parse(substr[19], CultureInfo.InvariantCulture));
					SpeedZList.Add(float.Parse(substr[20], CultureInfo.InvariantCulture));
				//Parse Finish?
				mIsInit = true;
		  }
        } 

        public int GetId()
        {
           return Id;
        }
		
	private void Init()
    {
         string[] substr = dataRow.Split('\t');
																	TimeList.Add(int.Parse(substr[1]));
																	SpeedXList.Add(float.Parse(substr[2], CultureInfo.InvariantCulture));
																	SpeedYList.Add(float.Parse(substr[3], CultureInfo.InvariantCulture));
																	SpeedZList.Add(float.Parse(substr[4], CultureInfo.InvariantCulture));
																	TimeList.Add(int.Parse(substr[5]));
																	SpeedXList.Add(float.Parse(substr[6], CultureInfo.InvariantCulture));
																	SpeedYList.Add(float.Parse(substr[7], CultureInfo.InvariantCulture));
																	SpeedZList.Add(float.Parse(substr[8], CultureInfo.InvariantCulture));
																	TimeList.Add(int.Parse(substr[9]));
																	SpeedXList.Add(float.Parse(substr[10], CultureInfo.InvariantCulture));
																	SpeedYList.Add(float.Parse(substr[11], CultureInfo.InvariantCulture));
																	SpeedZList.Add(float.Parse(substr[12], CultureInfo.InvariantCulture));
																	TimeList.Add(int.Parse(substr[13]));
																	SpeedXList.Add(float.Parse(substr[14], CultureInfo.InvariantCulture));
																	SpeedYList.Add(float.Parse(substr[15], CultureInfo.InvariantCulture));
																	SpeedZList.Add(float.Parse(substr[16], CultureInfo.InvariantCulture));
																	TimeList.Add(int.Parse(substr[17]));
																	SpeedXList.Add(float.Parse(substr[18], CultureInfo.InvariantCulture));
																	SpeedYList.Add(float.Parse(substr[19], CultureInfo.InvariantCulture));
																	SpeedZList.Add(float.Parse(substr[20], CultureInfo.InvariantCulture));
				//Parse Finish?
				mIsInit = true;
		dataRow = string.Empty;		
    }

	}
	
	
	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_AnimationCurveProvider : DataInstance<Tab_AnimationCurve>
	{
	}

	    		    	    	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_AreaCode : IDataUnit
	{
			private string dataRow = string.Empty;
	private bool mIsInit = false;
	    /// <summary>
        /// ID = 1  system integer should not modified
        /// </summary>
        public int                                          Id = 0 ;
           
        /// <summary>
        /// 名称 = 1   名称
        /// </summary>
        public string                                       Name = ""  ; 
            
        /// <summary>
        /// 前置编号 = 1   前置编号
        /// </summary>
        public int                                          FrontNumber = 0 ;
           		public void Load(string dataRow){
            if (DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				Id =  int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))) ;
						
				
		  } else {
				
				//preprocess
				string[] substr = dataRow.Split('\t');
                
					Id = int.Parse(substr[0]);
					Name = substr[1];
					FrontNumber = int.Parse(substr[2]);
				//Parse Finish?
				mIsInit = true;
		  }
        } 

        public int GetId()
        {
           return Id;
        }
		
	private void Init()
    {
         string[] substr = dataRow.Split('\t');
						Name = substr[1];
				FrontNumber = int.Parse(substr[2]);
				//Parse Finish?
				mIsInit = true;
		dataRow = string.Empty;		
    }

	}
	
	
	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_AreaCodeProvider : DataInstance<Tab_AreaCode>
	{
	}

	    		    	    	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_Atlas : IDataUnit
	{
			private string dataRow = string.Empty;
	private bool mIsInit = false;
	    /// <summary>
        /// ID = 1  system integer should not modified
        /// </summary>
        public int                                          Id = 0 ;
           
        /// <summary>
        /// 名称 = 1   名称
        /// </summary>
        public string                                       Name = ""  ; 
            
        /// <summary>
        /// 路径 = 1   路径
        /// </summary>
        public string                                       Path = ""  ; 
            
        /// <summary>
        /// Type = 1  图集类型（1为独立图集，2为合并图集）
        /// </summary>
        public int                                          Type = 0 ;
           
        /// <summary>
        /// Index = 1  在合并图集中的index（0为独立图集）
        /// </summary>
        public int                                          Index = 0 ;
           		public void Load(string dataRow){
            if (DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				Id =  int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))) ;
						
				
		  } else {
				
				//preprocess
				string[] substr = dataRow.Split('\t');
                
					Id = int.Parse(substr[0]);
					Name = substr[1];
					Path = substr[2];
					Type = int.Parse(substr[3]);
					Index = int.Parse(substr[4]);
				//Parse Finish?
				mIsInit = true;
		  }
        } 

        public int GetId()
        {
           return Id;
        }
		
	private void Init()
    {
         string[] substr = dataRow.Split('\t');
						Name = substr[1];
						Path = substr[2];
				Type = int.Parse(substr[3]);
				Index = int.Parse(substr[4]);
				//Parse Finish?
				mIsInit = true;
		dataRow = string.Empty;		
    }

	}
	
	
	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_AtlasProvider : DataInstance<Tab_Atlas>
	{
	}

	    		    	    	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_AttributeLess : IDataUnit
	{
			private string dataRow = string.Empty;
	private bool mIsInit = false;
	    /// <summary>
        /// ID = 1  system integer should not modified
        /// </summary>
        public int                                          Id = 0 ;
           
        /// <summary>
        /// CombatPower = 1   CombatPower
        /// </summary>
        public int                                          CombatPower = 0 ;
           
        /// <summary>
        /// Attack = 1   Attack
        /// </summary>
        public int                                          Attack = 0 ;
           
        /// <summary>
        /// Defence = 1   Defence
        /// </summary>
        public int                                          Defence = 0 ;
           		public void Load(string dataRow){
            if (DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				Id =  int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))) ;
						
				
		  } else {
				
				//preprocess
				string[] substr = dataRow.Split('\t');
                
					Id = int.Parse(substr[0]);
					CombatPower = int.Parse(substr[1]);
					Attack = int.Parse(substr[2]);
					Defence = int.Parse(substr[3]);
				//Parse Finish?
				mIsInit = true;
		  }
        } 

        public int GetId()
        {
           return Id;
        }
		
	private void Init()
    {
         string[] substr = dataRow.Split('\t');
				CombatPower = int.Parse(substr[1]);
				Attack = int.Parse(substr[2]);
				Defence = int.Parse(substr[3]);
				//Parse Finish?
				mIsInit = true;
		dataRow = string.Empty;		
    }

	}
	
	
	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_AttributeLessProvider : DataInstance<Tab_AttributeLess>
	{
	}

	    		    	    	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_BottomRightMenu : IDataUnit
	{
			private string dataRow = string.Empty;
	private bool mIsInit = false;
	    /// <summary>
        /// ID = 1  system integer should not modified
        /// </summary>
        public int                                          ID = 0 ;
           
        /// <summary>
        /// Name = 1  name
        /// </summary>
        public string                                       Name = ""  ; 
            
        /// <summary>
        /// Icon = 1  icon  Atlas: UITeam
        /// </summary>
        public string                                       Icon = ""  ; 
            
        /// <summary>
        /// FunctionBaseID = 1   功能ID
        /// </summary>
        public int                                          FunctionBaseID = 0 ;
           
        /// <summary>
        /// SortId = 1  用于排序
        /// </summary>
        public int                                          SortId = 0 ;
           
        /// <summary>
        /// UIInfo = 1   打开界面ID(UI表)
        /// </summary>
        public int                                          UIInfo = 0 ;
           
        /// <summary>
        /// Area = 1   ”区域“（3主界面左右两侧 ,5主城  4栖叶森林 8生存活动 18吉安堡）
        /// </summary>
        public int                                          Area = 0 ;
           		public void Load(string dataRow){
            if (DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				ID =  int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))) ;
						
				
		  } else {
				
				//preprocess
				string[] substr = dataRow.Split('\t');
                
					ID = int.Parse(substr[0]);
					Name = substr[1];
					Icon = substr[2];
					FunctionBaseID = int.Parse(substr[3]);
					SortId = int.Parse(substr[4]);
					UIInfo = int.Parse(substr[5]);
					Area = int.Parse(substr[6]);
				//Parse Finish?
				mIsInit = true;
		  }
        } 

        public int GetId()
        {
           return ID;
        }
		
	private void Init()
    {
         string[] substr = dataRow.Split('\t');
						Name = substr[1];
						Icon = substr[2];
				FunctionBaseID = int.Parse(substr[3]);
				SortId = int.Parse(substr[4]);
				UIInfo = int.Parse(substr[5]);
				Area = int.Parse(substr[6]);
				//Parse Finish?
				mIsInit = true;
		dataRow = string.Empty;		
    }

	}
	
	
	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_BottomRightMenuProvider : DataInstance<Tab_BottomRightMenu>
	{
	}

	    		    	    	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_Bullet : IDataUnit
	{
			private string dataRow = string.Empty;
	private bool mIsInit = false;
	    /// <summary>
        /// Id = 1   Id
        /// </summary>
        public int                                          Id = 0 ;
           
        /// <summary>
        /// EffectId = 1  弹道特效Id
        /// </summary>
        public int                                          EffectId = 0 ;
           
        /// <summary>
        /// Duration = 1  拖尾持续时间
        /// </summary>
        public float                                        Duration = 0.0f ;
           
        /// <summary>
        /// Delay = 1  拖尾延时
        /// </summary>
        public float                                        Delay = 0.0f ;
           
        /// <summary>
        /// HeightRefix = 1  高度修正
        /// </summary>
        public float                                        HeightRefix = 0.0f ;
           		public void Load(string dataRow){
            if (DataProvider.IsDelayLoad){
				this.dataRow = dataRow;
				Id =  int.Parse(dataRow.Substring(0,dataRow.IndexOf('\t'))) ;
						
				
		  } else {
				
				//preprocess
				string[] substr = dataRow.Split('\t');
                
					Id = int.Parse(substr[0]);
					EffectId = int.Parse(substr[1]);
					Duration = float.Parse(substr[2], CultureInfo.InvariantCulture);
					Delay = float.Parse(substr[3], CultureInfo.InvariantCulture);
					HeightRefix = float.Parse(substr[4], CultureInfo.InvariantCulture);
				//Parse Finish?
				mIsInit = true;
		  }
        } 

        public int GetId()
        {
           return Id;
        }
		
	private void Init()
    {
         string[] substr = dataRow.Split('\t');
				EffectId = int.Parse(substr[1]);
				Duration = float.Parse(substr[2], CultureInfo.InvariantCulture);
				Delay = float.Parse(substr[3], CultureInfo.InvariantCulture);
				HeightRefix = float.Parse(substr[4], CultureInfo.InvariantCulture);
				//Parse Finish?
				mIsInit = true;
		dataRow = string.Empty;		
    }

	}
	
	
	    	#if UNITY_EDITOR
	[System.SerializableAttribute]
	#endif
	
	public class Tab_BulletProvider : DataInstance<Tab_Bullet>
	{
	}

	}
