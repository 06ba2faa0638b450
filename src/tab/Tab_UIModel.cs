/*
 * Turns one tab-separated row of the UI model table into an id, an animation id, three offsets,
 * three rotations and a scale. With DataProvider.IsDelayLoad set, Load parses only the leading Id
 * and keeps the row in dataRow, and Init later parses the other eight columns and then clears the
 * row. Otherwise Load parses all nine columns at once, and either path ends by setting mIsInit.
 */
using System;
using System.Globalization;

namespace Shark
{
    /// <summary>
    /// UIModel表的数据类，数据表字段如下：
    /// 编号	动作编号	xoffset	yoffset	zoffset	xrotation	yrotation	zrotation	scale
    /// </summary>
    public class Tab_UIModel : IDataUnit
    {
        /// <summary>
        /// The only field filled by a delay-mode Load; every float stays 0 until Init runs.
        /// </summary>
        public int Id;
        public int AnimaId;
        public float XOffSet;
        public float YOffSet;
        public float ZOffset;
        public float XRotation;
        public float YRotation;
        public float ZRotation;
        public float Scale;
        string dataRow = string.Empty;
        private bool mIsInit = false; 

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses the text before the first tab. A row with no tab makes IndexOf return -1,
                // and Substring then throws ArgumentOutOfRangeException.
                Id = Int32.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] strings = dataRow.Split('\t');
                Id = Int32.Parse(strings[0]);
                AnimaId = Int32.Parse(strings[1]);
                // The floats are parsed with the invariant culture, so a period is the decimal
                // separator whatever the device's locale; "0.5" becomes 0.5f. A missing or
                // non-numeric cell throws, and mIsInit stays false.
                XOffSet = Single.Parse(strings[2], CultureInfo.InvariantCulture);
                YOffSet = Single.Parse(strings[3], CultureInfo.InvariantCulture);
                ZOffset = Single.Parse(strings[4], CultureInfo.InvariantCulture);
                XRotation = Single.Parse(strings[5], CultureInfo.InvariantCulture);
                YRotation = Single.Parse(strings[6], CultureInfo.InvariantCulture);
                ZRotation = Single.Parse(strings[7], CultureInfo.InvariantCulture);
                Scale = Single.Parse(strings[8], CultureInfo.InvariantCulture);
                mIsInit = true;
            }
        }

        public int GetId()
        {
           return this.Id;
        }

        /// <summary>
        /// 初始化数据表成员（当数据表的成员需要在使用的时候才初始化，比如存储的是字符串，需要在使用的时再Split）
        /// 目的是为了节省初始化用的时间（首次Load用的时间最短）
        /// 在DBProvider的Load函数内会首次调用此函数
        /// 在DBProvider的GetData函数内会判断，如果此表的mIsInit==false则会调用Init函数，之后会将mIsInit设为true,保证此表只被初始化一次。
        /// 特别注意:考虑到内存泄漏的原因，所有的初始化完成后都需要把传入的字符串格式设置为string.Empty;
        /// </summary>
        private void Init()
        {
            // Uses the indexes of the eager path and skips column 0. If dataRow is already empty,
            // Split yields one empty cell and strings[1] throws IndexOutOfRangeException.
            string[] strings = dataRow.Split('\t');
    		AnimaId = Int32.Parse(strings[1]);
    		XOffSet = Single.Parse(strings[2], CultureInfo.InvariantCulture);
    		YOffSet = Single.Parse(strings[3], CultureInfo.InvariantCulture);
    		ZOffset = Single.Parse(strings[4], CultureInfo.InvariantCulture);
    		XRotation = Single.Parse(strings[5], CultureInfo.InvariantCulture);
    		YRotation = Single.Parse(strings[6], CultureInfo.InvariantCulture);
    		ZRotation = Single.Parse(strings[7], CultureInfo.InvariantCulture);
    		Scale = Single.Parse(strings[8], CultureInfo.InvariantCulture);
            mIsInit = true;
            // Clearing the row releases it once parsed, and it also means a repeated Init fails
            // instead of parsing again.
            dataRow = String.Empty;
        }
                
    }

    /// <summary>
    /// Tab_UIModel表的数据对象集合
    /// </summary>
    public class Tab_UIModelProvider : DataInstance<Tab_UIModel>
    {
    }

}
