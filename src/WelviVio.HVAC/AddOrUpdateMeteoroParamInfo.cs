/*
 * Describes one location's meteorological parameters for HVAC calculations as a flat set of string
 * properties whose attributes control how a property grid shows them. DisplayName gives the label,
 * Category groups them into six sections, and PropertyOrder numbers them 0 to 34. TypeConverter
 * attaches a dropdown to some fields. The StringConverter subclasses supply those lists, either
 * from a static list other code can fill or from fixed values. Clone copies every property into a
 * new instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace WelviVio.HVAC
{
    /// <summary>
    /// Every value is held as a string, so nothing here parses, validates or converts units, and a
    /// null or empty field stays that way until other code reads it. Each backing field sits on the
    /// same line as its property.
    /// </summary>
    public class AddOrUpdateMeteoroParamInfo : ICloneable
    {
        #region 地理位置
        /// <summary>
        /// Category names start with tab characters: five here, then four, three, two, one and none
        /// in the later sections. A tab sorts before any visible character, so a grid that orders
        /// categories by name puts this section first and the untabbed winter infiltration section
        /// last.
        /// </summary>
        protected const string category1 = "\t\t\t\t\t地理位置";
        /// <summary>
        /// PropertyOrder values run 0 to 34 across all six categories without restarting. Inserting
        /// a property mid-way means renumbering the ones after it to keep one continuous run.
        /// </summary>
        [DisplayName("国家"), Category(category1), PropertyOrder(0)]
        public string Country { get => country; set => country = value; } string country;
        [PropertyOrder(1), DisplayName("省份"), Category(category1)]
        public string Province { get => province; set => province = value; } string province;
        [PropertyOrder(2), DisplayName("城市"), Category(category1)]
        public string City { get => city; set => city = value; } string city;
        /// <summary>
        /// The value comes from DistrictCodeItems.lstDistrictCode. That converter marks its values
        /// exclusive, so the grid offers a fixed dropdown instead of free text.
        /// </summary>
        [Category(category1), TypeConverter(typeof(DistrictCodeItems)), DisplayName("建筑气候分区"), PropertyOrder(3)]
        public string DistrictCode { get => districtCode; set => districtCode = value; } string districtCode;
        [DisplayName("海拔(m)"), Category(category1), PropertyOrder(4)]
        public string Height { get => height; set => height = value; } string height;
        #endregion

        #region 经纬度
        protected const string category2 = "\t\t\t\t经纬度";
        /// <summary>
        /// Limited by EastWestChannelsItems to its two labels. JD below holds the longitude as
        /// separate text, and nothing here combines the two.
        /// </summary>
        [DisplayName("东西经"), Category(category2), TypeConverter(typeof(EastWestChannelsItems)), PropertyOrder(5)]
        public string EastWestChannels { get => eastWestChannels; set => eastWestChannels = value; } string eastWestChannels;
        [PropertyOrder(6), DisplayName("经度"), Category(category2)]
        public string JD { get => jD; set => jD = value; } string jD;
        [PropertyOrder(7), TypeConverter(typeof(LinesOfLatitudeItems)), DisplayName("南北纬"), Category(category2)]
        public string LinesOfLatitude { get => linesOfLatitude; set => linesOfLatitude = value; } string linesOfLatitude;
        [PropertyOrder(8), DisplayName("纬度"), Category(category2)]
        public string WD { get => wD; set => wD = value; } string wD;
        #endregion

        #region 夏季参数
        protected const string category3 = "\t\t\t夏季参数";
        /// <summary>
        /// Summer and winter values stay as entered text, including humidities that the labels give
        /// as fractions. Code that computes with them has to cope with blank or non-numeric
        /// strings.
        /// </summary>
        [DisplayName("夏季大气压(Pa)"), PropertyOrder(9), Category(category3)]
        public string XjDqy { get => xjDqy; set => xjDqy = value; } string xjDqy;
        [Category(category3), PropertyOrder(10), DisplayName("空调室外干球温度(℃)")]
        public string XjKtSwGqWd { get => xjKtSwGqWd; set => xjKtSwGqWd = value; } string xjKtSwGqWd;
        [DisplayName("通风室外干球温度(℃)"), Category(category3), PropertyOrder(11)]
        public string XjTfSwGqWd { get => xjTfSwGqWd; set => xjTfSwGqWd = value; } string xjTfSwGqWd;
        [DisplayName("空调室外湿球温度(℃)"), PropertyOrder(12), Category(category3)]
        public string XjKtSwSqWd { get => xjKtSwSqWd; set => xjKtSwSqWd = value; } string xjKtSwSqWd;
        [DisplayName("空调室外日平均温度(℃)"), Category(category3), PropertyOrder(13)]
        public string XjKtRPjWd { get => xjKtRPjWd; set => xjKtRPjWd = value; } string xjKtRPjWd;
        [DisplayName("通风室外相对湿度(0.*)"), Category(category3), PropertyOrder(14)]
        public string XjTfSwXdSd { get => xjTfSwXdSd; set => xjTfSwXdSd = value; } string xjTfSwXdSd;
        [PropertyOrder(15), DisplayName("室外平均风速(m/s)"), Category(category3)]
        public string XjSwPjFs { get => xjSwPjFs; set => xjSwPjFs = value; } string xjSwPjFs;
        [PropertyOrder(16), DisplayName("大气透明度等级"), Category(category3)]
        public string XjKtDqTmDDj { get => xjKtDqTmDDj; set => xjKtDqTmDDj = value; } string xjKtDqTmDDj;
        #endregion

        #region 冬季参数
        protected const string category4 = "\t\t冬季参数";
        [PropertyOrder(17), DisplayName("冬季大气压(Pa)"), Category(category4)]
        public string DjDqy { get => djDqy; set => djDqy = value; } string djDqy;
        [DisplayName("冬季室外供暖计算干球温度(℃)"), Category(category4), PropertyOrder(18)]
        public string DjCnSwGqWd { get => djCnSwGqWd; set => djCnSwGqWd = value; } string djCnSwGqWd;
        [PropertyOrder(19), DisplayName("冬季通风计算温度(℃)"), Category(category4)]
        public string DjTfSwGqWd { get => djTfSwGqWd; set => djTfSwGqWd = value; } string djTfSwGqWd;
        [PropertyOrder(20), DisplayName("冬季室外空调计算干球温度(℃)"), Category(category4)]
        public string DjKtSwGqWd { get => djKtSwGqWd; set => djKtSwGqWd = value; } string djKtSwGqWd;
        [PropertyOrder(21), DisplayName("冬季室外空调计算相对湿度(0.*)"), Category(category4)]
        public string DjKtSwXdSd { get => djKtSwXdSd; set => djKtSwXdSd = value; } string djKtSwXdSd;
        [DisplayName("室外平均风速(m/s)"), Category(category4), PropertyOrder(22)]
        public string DjSwPjFs { get => djSwPjFs; set => djSwPjFs = value; } string djSwPjFs;
        [Category(category4), PropertyOrder(23), DisplayName("最多风向平均风速(m/s)")]
        public string DjSwZdFxPjFs { get => djSwZdFxPjFs; set => djSwZdFxPjFs = value; } string djSwZdFxPjFs;
        #endregion

        #region 地表面温度
        protected const string category5 = "\t地表面温度";
        [PropertyOrder(24), Category(category5), DisplayName("地表面年平均温度(℃)")]
        public string DBMNPJWD { get => dBMNPJWD; set => dBMNPJWD = value; } string dBMNPJWD;
        [PropertyOrder(25), DisplayName("地表面最冷月平均温度(℃)"), Category(category5)]
        public string DBMZLYPJWD { get => dBMZLYPJWD; set => dBMZLYPJWD = value; } string dBMZLYPJWD;
        [DisplayName("地表面最热月平均温度(℃)"), Category(category5), PropertyOrder(26)]
        public string DBMZRYPJWD { get => dBMZRYPJWD; set => dBMZRYPJWD = value; } string dBMZRYPJWD;
        #endregion

        #region 冬季冷风渗透朝向修正
        /// <summary>
        /// No leading tab, so this section sorts after the five tabbed ones. Its eight properties,
        /// ordered 27 to 34, go clockwise from north with one correction value per orientation.
        /// </summary>
        protected const string category6 = "冬季冷风渗透朝向修正";
        #region 北
        [DisplayName("北"), Category(category6), PropertyOrder(27)]
        public string DjLfStCxXz_N { get => djLfStCxXz_N; set => djLfStCxXz_N = value; } string djLfStCxXz_N;
        #endregion
        #region 东北
        [PropertyOrder(28), Category(category6), DisplayName("东北")]
        public string DjLfStCxXz_NE { get => djLfStCxXz_NE; set => djLfStCxXz_NE = value; } string djLfStCxXz_NE;
        #endregion
        #region 东
        [DisplayName("东"), Category(category6), PropertyOrder(29)]
        public string DjLfStCxXz_E { get => djLfStCxXz_E; set => djLfStCxXz_E = value; } string djLfStCxXz_E;
        #endregion
        #region 东南
        [PropertyOrder(30), DisplayName("东南"), Category(category6)]
        public string DjLfStCxXz_SE { get => djLfStCxXz_SE; set => djLfStCxXz_SE = value; } string djLfStCxXz_SE;
        #endregion
        #region 南
        [DisplayName("南"), Category(category6), PropertyOrder(31)]
        public string DjLfStCxXz_S { get => djLfStCxXz_S; set => djLfStCxXz_S = value; } string djLfStCxXz_S;
        #endregion
        #region 西南
        [PropertyOrder(32), DisplayName("西南"), Category(category6)]
        public string DjLfStCxXz_SW { get => djLfStCxXz_SW; set => djLfStCxXz_SW = value; } string djLfStCxXz_SW;
        #endregion
        #region 西
        [DisplayName("西"), Category(category6), PropertyOrder(33)]
        public string DjLfStCxXz_W { get => djLfStCxXz_W; set => djLfStCxXz_W = value; } string djLfStCxXz_W;
        #endregion
        #region 西北
        [DisplayName("西北"), Category(category6), PropertyOrder(34)]
        public string DjLfStCxXz_NW { get => djLfStCxXz_NW; set => djLfStCxXz_NW = value; } string djLfStCxXz_NW;
        #endregion
        #endregion

        /// <summary>
        /// Builds a new instance and assigns all 35 properties from this one through their setters.
        /// Strings are immutable, so sharing the references still gives a copy whose later edits do
        /// not reach the source. A property added to the class but left out of this list would come
        /// back null in the copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public object Clone()
        {
            return new AddOrUpdateMeteoroParamInfo()
            {
                Country = Country,
                Province = Province,
                City = City,
                DistrictCode = DistrictCode,
                Height = Height,
                EastWestChannels = EastWestChannels,
                JD = JD,
                LinesOfLatitude = LinesOfLatitude,
                WD = WD,
                XjDqy = XjDqy,
                XjKtSwGqWd = XjKtSwGqWd,
                XjTfSwGqWd = XjTfSwGqWd,
                XjKtSwSqWd = XjKtSwSqWd,
                XjKtRPjWd = XjKtRPjWd,
                XjTfSwXdSd = XjTfSwXdSd,
                XjSwPjFs = XjSwPjFs,
                XjKtDqTmDDj = XjKtDqTmDDj,
                DjDqy = DjDqy,
                DjCnSwGqWd = DjCnSwGqWd,
                DjTfSwGqWd = DjTfSwGqWd,
                DjKtSwGqWd = DjKtSwGqWd,
                DjKtSwXdSd = DjKtSwXdSd,
                DjSwPjFs = DjSwPjFs,
                DjSwZdFxPjFs = DjSwZdFxPjFs,
                DBMNPJWD = DBMNPJWD,
                DBMZLYPJWD = DBMZLYPJWD,
                DBMZRYPJWD = DBMZRYPJWD,
                DjLfStCxXz_N = DjLfStCxXz_N,
                DjLfStCxXz_NE = DjLfStCxXz_NE,
                DjLfStCxXz_E = DjLfStCxXz_E,
                DjLfStCxXz_SE = DjLfStCxXz_SE,
                DjLfStCxXz_S = DjLfStCxXz_S,
                DjLfStCxXz_SW = DjLfStCxXz_SW,
                DjLfStCxXz_W = DjLfStCxXz_W,
                DjLfStCxXz_NW = DjLfStCxXz_NW,
            };
        }

        /// <summary>
        /// Leaves every field null. Callers fill the properties afterwards, as Clone does through
        /// its object initializer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public AddOrUpdateMeteoroParamInfo()
        {
        }
    }

    /// <summary>
    /// Attribute that only stores an integer position for a property. Any ordering happens in
    /// whatever code reads it, and AttributeUsage restricts it to properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyOrderAttribute : Attribute
    {
        private int order;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PropertyOrderAttribute(int order)
        {
            this.order = order;
        }

        public int Order
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get => order;
        }
    }

    /// <summary>
    /// Turns a string property into a dropdown of lstItems. GetStandardValuesSupported and
    /// GetStandardValuesExclusive both return true, so the grid shows a list and accepts only its
    /// entries.
    /// </summary>
    public class CityItems : StringConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Wraps the list afresh on each call, so entries added to lstItems later appear the
            // next time the values are requested.
            return new StandardValuesCollection(lstItems);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Static, so it is shared by every property using this converter. It starts empty, so the
        /// dropdown has no choices until other code adds to it.
        /// </summary>
        public static List<string> lstItems = new List<string>();
    }

    public class DistrictCodeItems : StringConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(lstDistrictCode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Maps a 1-based number to its code text: 1 gives the first entry, 3 gives "Ⅰ2", and 0 or
        /// any negative gives an empty string. A number above the list's 11 entries reaches the
        /// List indexer and throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDistrictCode(int i)
        {
            if (i <= 0)
            {
                return string.Empty;
            }
            // Subtracts one because numbering starts at 1; for example, i = 11 reads index 10, the
            // last entry.
            return lstDistrictCode[i - 1];
        }

        /// <summary>
        /// Backs both the dropdown and GetDistrictCode. Reordering it changes what the grid lists
        /// and which text each number passed to GetDistrictCode returns.
        /// </summary>
        public static List<string> lstDistrictCode = new List<string>() { "Ⅰ1-B", "Ⅰ1-C", "Ⅰ2", "Ⅰ3-A", "Ⅰ3-B ", "Ⅰ4-A", "Ⅰ4-B ", "Ⅰ5-A", "Ⅰ5-B", "Ⅰ6", "Ⅰ7", };
    }

    public class EastWestChannelsItems : StringConverter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Builds a new two-item array on every call, with east listed first in the dropdown.
            return new StandardValuesCollection(new string[] { "东经", "西经" });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
