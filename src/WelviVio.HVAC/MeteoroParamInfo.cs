/*
 * Holds one location's HVAC weather design data as text and tells a property-grid style viewer how
 * to show it. Each of the 35 public properties wraps a private string field. Attributes on each
 * property set how a component-model viewer labels, groups, orders and locks it: DisplayName,
 * Category, ReadOnly, PropertyOrder, and on one property TypeConverter. The class itself does no
 * parsing, checking or unit conversion. Clone copies every property into a fresh instance made by
 * the parameterless constructor, so a caller can edit or pass on a copy without touching the
 * source object.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WelviVio.HVAC
{
	/// <summary>
	/// The only behaviour beyond storage is Clone. There is no equality override, validation or
	/// change notification, so two instances holding the same text are still different objects.
	/// </summary>
	public class MeteoroParamInfo : ICloneable
	{
		/// <summary>
		/// The category constants hold the same text as the literals in the Category attributes
		/// below, but the attributes repeat the text instead of referring to these constants, so
		/// editing a constant alone changes nothing a viewer shows. The leading tab count drops by
		/// one per category, from five here to none in the sixth. Properties group together only
		/// when their category strings match exactly, tabs included.
		/// </summary>
		protected const string category1 = "\t\t\t\t\t地理位置";

		/// <summary>
		/// Location fields. Like every field here, they stay null until set, because the
		/// constructor assigns nothing.
		/// </summary>
		private string country;

		private string province;

		private string city;

		private string districtCode;

		/// <summary>
		/// Altitude in metres, kept as text such as "43.5". Nothing here parses it, so a caller
		/// that needs a number must parse it and deal with null or empty text itself.
		/// </summary>
		private string height;

		protected const string category2 = "\t\t\t\t经纬度";

		/// <summary>
		/// Per their display names, eastWestChannels and linesOfLatitude hold the hemisphere labels
		/// and jd and wd hold the longitude and latitude values, each as free text.
		/// </summary>
		private string eastWestChannels;

		private string jd;

		private string linesOfLatitude;

		private string wd;

		protected const string category3 = "\t\t\t夏季参数";

		/// <summary>
		/// Summer fields, shown in PropertyOrder 9 to 16. Per their display names, they cover
		/// pressure, design dry- and wet-bulb temperatures, daily mean temperature, relative
		/// humidity, mean wind speed and atmospheric transparency grade.
		/// </summary>
		private string xjDqy;

		private string xjKtSwGqWd;

		private string xjTfSwGqWd;

		private string xjKtSwSqWd;

		private string xjKtRPjWd;

		private string xjTfSwXdSd;

		private string xjSwPjFs;

		private string xjKtDqTmDDj;

		protected const string category4 = "\t\t冬季参数";

		/// <summary>
		/// Winter fields, shown in PropertyOrder 17 to 23. They cover pressure, heating,
		/// ventilation and air-conditioning design temperatures, humidity and two wind speeds.
		/// </summary>
		private string djDqy;

		private string djCnSwGqWd;

		private string djTfSwGqWd;

		private string djKtSwGqWd;

		private string djKtSwXdSd;

		private string djSwPjFs;

		private string djSwZdFxPjFs;

		protected const string category5 = "\t地表面温度";

		/// <summary>
		/// Ground-surface fields hold the annual, coldest-month and hottest-month mean
		/// temperatures. PropertyOrder 24 to 26 keeps them in that sequence.
		/// </summary>
		private string dbmNpjwd;

		private string dbmZlypjwd;

		private string dbmZrypjwd;

		protected const string category6 = "冬季冷风渗透朝向修正";

		/// <summary>
		/// Eight orientation values for winter cold-air infiltration, one per compass point, going
		/// clockwise from north (N, NE, E, SE, S, SW, W, NW). They are shown in PropertyOrder 27 to
		/// 34.
		/// </summary>
		private string djLfStCxXzN;

		private string djLfStCxXzNE;

		private string djLfStCxXzE;

		private string djLfStCxXzSE;

		private string djLfStCxXzS;

		private string djLfStCxXzSW;

		private string djLfStCxXzW;

		private string djLfStCxXzNW;

		/// <summary>
		/// 国家 str
		/// </summary>
		[DisplayName("国家")]
		[System.ComponentModel.Category("\t\t\t\t\t地理位置")]
		[ReadOnly(true)]
		[PropertyOrder(0)]
		public string Country
		{
			// Every accessor in the class carries NoInlining, so the JIT keeps it as a real call.
			// The getters and setters only read or write their backing field, with no checks and
			// no events.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return country;
			}
			// ReadOnly(true) only tells designer tools not to offer editing. The public setter
			// still works from code, which is how Clone fills a new instance.
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				country = value;
			}
		}

		/// <summary>
		/// 省份 str
		/// </summary>
		[PropertyOrder(1)]
		[System.ComponentModel.Category("\t\t\t\t\t地理位置")]
		[DisplayName("省份")]
		[ReadOnly(true)]
		public string Province
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return province;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				province = value;
			}
		}

		/// <summary>
		/// 城市 str
		/// </summary>
		[PropertyOrder(2)]
		[DisplayName("城市")]
		[System.ComponentModel.Category("\t\t\t\t\t地理位置")]
		[TypeConverter(typeof(CityItems))]
		public string City
		{
			// City is the one property without ReadOnly(true), so it is the only entry a property
			// grid lets the user change. Its text conversion in the grid goes through the
			// CityItems type converter.
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return city;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Setting City updates only this field. Province, DistrictCode and every weather
				// value stay as they were, so any matching update has to happen outside this
				// class.
				city = value;
			}
		}

		/// <summary>
		/// 建筑气候分区 str
		/// </summary>
		[PropertyOrder(3)]
		[System.ComponentModel.Category("\t\t\t\t\t地理位置")]
		[DisplayName("建筑气候分区")]
		[ReadOnly(true)]
		public string DistrictCode
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return districtCode;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				districtCode = value;
			}
		}

		/// <summary>
		/// 海拔(m) str
		/// </summary>
		[PropertyOrder(4)]
		[DisplayName("海拔(m)")]
		[System.ComponentModel.Category("\t\t\t\t\t地理位置")]
		[ReadOnly(true)]
		public string Height
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The value returns exactly as stored. A null or empty altitude passes through
				// unchanged to whatever reads it.
				return height;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				height = value;
			}
		}

		/// <summary>
		/// 东西经 str
		/// </summary>
		[PropertyOrder(5)]
		[System.ComponentModel.Category("\t\t\t\t经纬度")]
		[DisplayName("东西经")]
		[ReadOnly(true)]
		public string EastWestChannels
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return eastWestChannels;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				eastWestChannels = value;
			}
		}

		/// <summary>
		/// 经度 str
		/// </summary>
		[PropertyOrder(6)]
		[ReadOnly(true)]
		[System.ComponentModel.Category("\t\t\t\t经纬度")]
		[DisplayName("经度")]
		public string JD
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return jd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				jd = value;
			}
		}

		/// <summary>
		/// 南北纬 str
		/// </summary>
		[PropertyOrder(7)]
		[ReadOnly(true)]
		[System.ComponentModel.Category("\t\t\t\t经纬度")]
		[DisplayName("南北纬")]
		public string LinesOfLatitude
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return linesOfLatitude;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				linesOfLatitude = value;
			}
		}

		/// <summary>
		/// 纬度 str
		/// </summary>
		[PropertyOrder(8)]
		[DisplayName("纬度")]
		[System.ComponentModel.Category("\t\t\t\t经纬度")]
		[ReadOnly(true)]
		public string WD
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return wd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				wd = value;
			}
		}

		/// <summary>
		/// 夏季大气压 str
		/// </summary>
		[PropertyOrder(9)]
		[System.ComponentModel.Category("\t\t\t夏季参数")]
		[DisplayName("夏季大气压(Pa)")]
		[ReadOnly(true)]
		public string XjDqy
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The display label gives the unit as Pa, so text such as "101325" fits it. The
				// setter stores whatever text arrives and never checks the unit or the range.
				return xjDqy;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				xjDqy = value;
			}
		}

		/// <summary>
		/// 空调室外干球温度(℃) str
		/// </summary>
		[PropertyOrder(10)]
		[System.ComponentModel.Category("\t\t\t夏季参数")]
		[ReadOnly(true)]
		[DisplayName("空调室外干球温度(℃)")]
		public string XjKtSwGqWd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return xjKtSwGqWd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				xjKtSwGqWd = value;
			}
		}

		/// <summary>
		/// 通风室外干球温度(℃) str
		/// </summary>
		[PropertyOrder(11)]
		[DisplayName("通风室外干球温度(℃)")]
		[ReadOnly(true)]
		[System.ComponentModel.Category("\t\t\t夏季参数")]
		public string XjTfSwGqWd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return xjTfSwGqWd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				xjTfSwGqWd = value;
			}
		}

		/// <summary>
		/// 空调室外湿球温度(℃) str
		/// </summary>
		[PropertyOrder(12)]
		[DisplayName("空调室外湿球温度(℃)")]
		[System.ComponentModel.Category("\t\t\t夏季参数")]
		[ReadOnly(true)]
		public string XjKtSwSqWd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return xjKtSwSqWd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				xjKtSwSqWd = value;
			}
		}

		/// <summary>
		/// 空调室外日平均温度(℃) str
		/// </summary>
		[PropertyOrder(13)]
		[DisplayName("空调室外日平均温度(℃)")]
		[ReadOnly(true)]
		[System.ComponentModel.Category("\t\t\t夏季参数")]
		public string XjKtRPjWd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return xjKtRPjWd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				xjKtRPjWd = value;
			}
		}

		/// <summary>
		/// 通风室外相对湿度(%) str
		/// </summary>
		[PropertyOrder(14)]
		[System.ComponentModel.Category("\t\t\t夏季参数")]
		[ReadOnly(true)]
		[DisplayName("通风室外相对湿度(0.*)")]
		public string XjTfSwXdSd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The display label asks for the 0.* form, for example "0.65", rather than a whole
				// percentage. The setter keeps the text as given and converts nothing between the
				// two forms.
				return xjTfSwXdSd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				xjTfSwXdSd = value;
			}
		}

		/// <summary>
		/// 室外风速 str
		/// </summary>
		[PropertyOrder(15)]
		[System.ComponentModel.Category("\t\t\t夏季参数")]
		[DisplayName("室外平均风速(m/s)")]
		[ReadOnly(true)]
		public string XjSwPjFs
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return xjSwPjFs;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				xjSwPjFs = value;
			}
		}

		/// <summary>
		/// 大气透明度等级 str
		/// </summary>
		[PropertyOrder(16)]
		[System.ComponentModel.Category("\t\t\t夏季参数")]
		[DisplayName("大气透明度等级")]
		[ReadOnly(true)]
		public string XjKtDqTmDDj
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The transparency grade is stored as plain text like the other values. Nothing
				// here limits it to a set of levels.
				return xjKtDqTmDDj;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				xjKtDqTmDDj = value;
			}
		}

		/// <summary>
		/// 冬季大气压 Str
		/// </summary>
		[PropertyOrder(17)]
		[System.ComponentModel.Category("\t\t冬季参数")]
		[ReadOnly(true)]
		[DisplayName("冬季大气压(Pa)")]
		public string DjDqy
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return djDqy;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djDqy = value;
			}
		}

		/// <summary>
		/// 冬季室外供暖计算干球温度(℃) Str
		/// </summary>
		[PropertyOrder(18)]
		[DisplayName("冬季室外供暖计算干球温度(℃)")]
		[ReadOnly(true)]
		[System.ComponentModel.Category("\t\t冬季参数")]
		public string DjCnSwGqWd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return djCnSwGqWd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djCnSwGqWd = value;
			}
		}

		/// <summary>
		/// 冬季通风计算温度(℃) Str
		/// </summary>
		[PropertyOrder(19)]
		[System.ComponentModel.Category("\t\t冬季参数")]
		[DisplayName("冬季通风计算温度(℃)")]
		[ReadOnly(true)]
		public string DjTfSwGqWd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return djTfSwGqWd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djTfSwGqWd = value;
			}
		}

		/// <summary>
		/// 冬季室外空调计算干球温度(℃) Str
		/// </summary>
		[PropertyOrder(20)]
		[ReadOnly(true)]
		[DisplayName("冬季室外空调计算干球温度(℃)")]
		[System.ComponentModel.Category("\t\t冬季参数")]
		public string DjKtSwGqWd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return djKtSwGqWd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djKtSwGqWd = value;
			}
		}

		/// <summary>
		/// 冬季室外空调计算相对湿度(%) Str
		/// </summary>
		[PropertyOrder(21)]
		[System.ComponentModel.Category("\t\t冬季参数")]
		[ReadOnly(true)]
		[DisplayName("冬季室外空调计算相对湿度(0.*)")]
		public string DjKtSwXdSd
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// This winter humidity is labelled with the same 0.* form as the summer one, and
				// it is equally unconverted.
				return djKtSwXdSd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djKtSwXdSd = value;
			}
		}

		/// <summary>
		/// 室外风速 str
		/// </summary>
		[PropertyOrder(22)]
		[ReadOnly(true)]
		[System.ComponentModel.Category("\t\t冬季参数")]
		[DisplayName("室外平均风速(m/s)")]
		public string DjSwPjFs
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return djSwPjFs;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djSwPjFs = value;
			}
		}

		/// <summary>
		/// 最多风向平均风速 str
		/// </summary>
		[PropertyOrder(23)]
		[System.ComponentModel.Category("\t\t冬季参数")]
		[DisplayName("最多风向平均风速(m/s)")]
		[ReadOnly(true)]
		public string DjSwZdFxPjFs
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// This winter wind speed is held apart from DjSwPjFs. Clone copies each of the two
				// separately, so both must stay in its list.
				return djSwZdFxPjFs;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djSwZdFxPjFs = value;
			}
		}

		/// <summary>
		/// 地表面年平均温度 str
		/// </summary>
		[PropertyOrder(24)]
		[ReadOnly(true)]
		[System.ComponentModel.Category("\t地表面温度")]
		[DisplayName("地表面年平均温度(℃)")]
		public string DBMNPJWD
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The annual mean ground temperature is kept as text. It is the first of three
				// values that share the last tab-prefixed category.
				return dbmNpjwd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				dbmNpjwd = value;
			}
		}

		/// <summary>
		/// 地表面最冷月平均温度 str
		/// </summary>
		[PropertyOrder(25)]
		[ReadOnly(true)]
		[System.ComponentModel.Category("\t地表面温度")]
		[DisplayName("地表面最冷月平均温度(℃)")]
		public string DBMZLYPJWD
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return dbmZlypjwd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				dbmZlypjwd = value;
			}
		}

		/// <summary>
		/// 地表面最热月平均温度 str
		/// </summary>
		[PropertyOrder(26)]
		[System.ComponentModel.Category("\t地表面温度")]
		[ReadOnly(true)]
		[DisplayName("地表面最热月平均温度(℃)")]
		public string DBMZRYPJWD
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return dbmZrypjwd;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				dbmZrypjwd = value;
			}
		}

		/// <summary>
		/// 冬季冷风渗透 北
		/// </summary>
		[PropertyOrder(27)]
		[ReadOnly(true)]
		[System.ComponentModel.Category("冬季冷风渗透朝向修正")]
		[DisplayName("北")]
		public string DjLfStCxXz_N
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// The eight orientation properties form one set, and each maps to its own field.
				// Adding a direction means adding a field, a property with the next PropertyOrder,
				// and a line in Clone.
				return djLfStCxXzN;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djLfStCxXzN = value;
			}
		}

		/// <summary>
		/// 冬季冷风渗透 东北
		/// </summary>
		[PropertyOrder(28)]
		[DisplayName("东北")]
		[ReadOnly(true)]
		[System.ComponentModel.Category("冬季冷风渗透朝向修正")]
		public string DjLfStCxXz_NE
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return djLfStCxXzNE;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djLfStCxXzNE = value;
			}
		}

		/// <summary>
		/// 冬季冷风渗透 东
		/// </summary>
		[PropertyOrder(29)]
		[ReadOnly(true)]
		[DisplayName("东")]
		[System.ComponentModel.Category("冬季冷风渗透朝向修正")]
		public string DjLfStCxXz_E
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return djLfStCxXzE;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djLfStCxXzE = value;
			}
		}

		/// <summary>
		/// 冬季冷风渗透 东南
		/// </summary>
		[PropertyOrder(30)]
		[System.ComponentModel.Category("冬季冷风渗透朝向修正")]
		[DisplayName("东南")]
		[ReadOnly(true)]
		public string DjLfStCxXz_SE
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return djLfStCxXzSE;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djLfStCxXzSE = value;
			}
		}

		/// <summary>
		/// 冬季冷风渗透 南
		/// </summary>
		[PropertyOrder(31)]
		[ReadOnly(true)]
		[DisplayName("南")]
		[System.ComponentModel.Category("冬季冷风渗透朝向修正")]
		public string DjLfStCxXz_S
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return djLfStCxXzS;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djLfStCxXzS = value;
			}
		}

		/// <summary>
		/// 冬季冷风渗透 西南
		/// </summary>
		[DisplayName("西南")]
		[System.ComponentModel.Category("冬季冷风渗透朝向修正")]
		[PropertyOrder(32)]
		[ReadOnly(true)]
		public string DjLfStCxXz_SW
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return djLfStCxXzSW;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djLfStCxXzSW = value;
			}
		}

		/// <summary>
		/// 冬季冷风渗透 西
		/// </summary>
		[PropertyOrder(33)]
		[DisplayName("西")]
		[System.ComponentModel.Category("冬季冷风渗透朝向修正")]
		[ReadOnly(true)]
		public string DjLfStCxXz_W
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return djLfStCxXzW;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djLfStCxXzW = value;
			}
		}

		/// <summary>
		/// 冬季冷风渗透 西北
		/// </summary>
		[ReadOnly(true)]
		[PropertyOrder(34)]
		[DisplayName("西北")]
		[System.ComponentModel.Category("冬季冷风渗透朝向修正")]
		public string DjLfStCxXz_NW
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return djLfStCxXzNW;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				djLfStCxXzNW = value;
			}
		}

		/// <summary>
		/// Builds the copy with an object initializer. This runs the parameterless constructor,
		/// then each public setter in the listed order. The result holds the same 35 string
		/// references as the source. Strings are immutable, so a later assignment on either object
		/// never shows up in the other. Clone returns object, as ICloneable requires, so callers
		/// cast the result back to MeteoroParamInfo.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public object Clone()
		{
			// Every public property must appear in this list. One left out would stay null in the
			// copy even when the source holds a value. For example, with no City line, cloning an
			// instance whose City is "X" would give a copy whose City is null.
			return new MeteoroParamInfo
			{
				Country = this.Country,
				Province = this.Province,
				City = this.City,
				DistrictCode = this.DistrictCode,
				Height = this.Height,
				EastWestChannels = this.EastWestChannels,
				JD = this.JD,
				LinesOfLatitude = this.LinesOfLatitude,
				WD = this.WD,
				XjDqy = this.XjDqy,
				XjKtSwGqWd = this.XjKtSwGqWd,
				XjTfSwGqWd = this.XjTfSwGqWd,
				XjKtSwSqWd = this.XjKtSwSqWd,
				XjKtRPjWd = this.XjKtRPjWd,
				XjTfSwXdSd = this.XjTfSwXdSd,
				XjSwPjFs = this.XjSwPjFs,
				XjKtDqTmDDj = this.XjKtDqTmDDj,
				DjDqy = this.DjDqy,
				DjCnSwGqWd = this.DjCnSwGqWd,
				DjTfSwGqWd = this.DjTfSwGqWd,
				DjKtSwGqWd = this.DjKtSwGqWd,
				DjKtSwXdSd = this.DjKtSwXdSd,
				DjSwPjFs = this.DjSwPjFs,
				DjSwZdFxPjFs = this.DjSwZdFxPjFs,
				DBMNPJWD = this.DBMNPJWD,
				DBMZLYPJWD = this.DBMZLYPJWD,
				DBMZRYPJWD = this.DBMZRYPJWD,
				DjLfStCxXz_N = this.DjLfStCxXz_N,
				DjLfStCxXz_NE = this.DjLfStCxXz_NE,
				DjLfStCxXz_E = this.DjLfStCxXz_E,
				DjLfStCxXz_SE = this.DjLfStCxXz_SE,
				DjLfStCxXz_S = this.DjLfStCxXz_S,
				DjLfStCxXz_SW = this.DjLfStCxXz_SW,
				DjLfStCxXz_W = this.DjLfStCxXz_W,
				DjLfStCxXz_NW = this.DjLfStCxXz_NW
			};
		}

		/// <summary>
		/// The constructor leaves all 35 fields null, and Clone depends on it to make each copy.
		/// Cloning an instance that was never filled gives another instance whose fields are all
		/// null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MeteoroParamInfo()
		{
		}
	}
}
