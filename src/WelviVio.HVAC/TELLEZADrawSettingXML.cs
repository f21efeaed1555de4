using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace WelviVio.HVAC
{
    /// <summary>
    /// 绘制焓湿图所需的属性
    /// </summary>
    public class TELLEZADrawSettingXML
    {
        private XmlDocument xmlDocument;
        private string path = "";
        public TELLEZADrawSettingXML()
        {
            this.path = "";
            // The file name is fixed and is looked up under the product data folder.
            this.path = System.IO.Path.Combine(LIB.Product.DataLocation, "焓湿图设置参数.xml");
            this.xmlDocument = LIB.XMLOperating.LoadXml(path);
        }
        /// <summary>
        /// Maps each entry's Name attribute to its list of K attribute values. Any failure inside
        /// the loop returns null rather than a partial dictionary, so callers must handle null.
        /// </summary>
        public Dictionary<string, List<string>> GetSettingInfo()
        {
            Dictionary<string, List<string>> infoDic = new Dictionary<string, List<string>>();
            // The root element must be named ID. Otherwise setInfoNode is null, the loop below
            // throws, and the catch turns that into null.
            XmlNode setInfoNode = this.xmlDocument.SelectSingleNode("ID");
            try
            {
                foreach (XmlNode item in setInfoNode.ChildNodes)
                {
                    // This key is matched by exact property name in the settings dialog. A missing
                    // Name attribute yields an empty key.
                    string key = ((XmlElement)item).GetAttribute("Name");

                    List<string> valueList = new List<string>();
                    // Every child node is cast to XmlElement, so a comment or text node here
                    // throws and the whole result becomes null.
                    foreach (var items in item.ChildNodes)
                    {
                        string value = ((XmlElement)items).GetAttribute("K");
                        valueList.Add(value);
                    }
                    // A repeated Name makes Add throw, which also discards every entry read so
                    // far.
                    infoDic.Add(key, valueList);
                }
                return infoDic;
            }
            catch (System.Exception)
            {

                return null;
            }
            
        }
    }
    /// <summary>
    /// Holds all drawing settings: defaults from each part's constructor, overlaid with the saved
    /// user values.
    /// </summary>
    public class TELLEZADrawSetting
    {
        public TELLEZADrawRange tellezaDrawRange;
        public TELLEZADrawStyle tellezaDrawStyle;
        public TELLEZAStatePointTagContent tellezaStatePointTagContent;
        public TELLEZAUnitAccuracy tellezaUnitAccuracy;
        public TELLEZAAbbreviationSet tellezaAbbreviationSet;

        public TELLEZADrawData TELLEZADrawData;
        public TELLEZADrawSetting()
        {
            this.tellezaDrawRange = new TELLEZADrawRange();
            this.tellezaDrawStyle = new TELLEZADrawStyle();
            this.tellezaStatePointTagContent = new TELLEZAStatePointTagContent();
            this.tellezaUnitAccuracy = new TELLEZAUnitAccuracy();
            this.tellezaAbbreviationSet = new TELLEZAAbbreviationSet();
            this.TELLEZADrawData = new TELLEZADrawData();


            // The parts must exist first, because GetUserData only overwrites fields whose saved
            // entry is non-empty.
            GetUserData();
        }

       /// <summary>
       /// 加载默认设置
       /// </summary>
        public void GetUserData()
        {
            // Each list is read by fixed index, in the same order the settings dialog writes it. A
            // list shorter than the highest index used makes the indexer throw.
            DataModel.HVACUserSetting getUserSettings = new DataModel.HVACUserSetting();
            var page = getUserSettings.GetTELLEZADrawSetTabPage();
            // An empty stored page opens the first page.
            if (string.IsNullOrEmpty(page))
            {
                tabPage = 0;
            }
            else
            {
                tabPage = LIB.StringTools.ToInt(page, 0);
            }
            var info = getUserSettings.GetTELLEZADrawRangeText();
            // Empty entries keep the constructor default. Any non-empty entry replaces it with
            // whatever ToInt yields, even for text that does not parse.
            if (!string.IsNullOrEmpty(info[0]))
            {
                this.tellezaDrawRange.MinTemperature = LIB.StringTools.ToInt(info[0], 0);
            }
            if (!string.IsNullOrEmpty(info[1]))
            {
                this.tellezaDrawRange.MaxTemperature = LIB.StringTools.ToInt(info[1], 0);
            }
            if (!string.IsNullOrEmpty(info[2]))
            {
                this.tellezaDrawRange.MinMoistureContent = LIB.StringTools.ToInt(info[2], 0);
            }
            if (!string.IsNullOrEmpty(info[3]))
            {
                this.tellezaDrawRange.MaxMoistureContent = LIB.StringTools.ToInt(info[3], 0);
            }
            
            // Eight entries: seven colour names kept as text, then the point size as an integer at
            // index 7.
            info = getUserSettings.GetTELLEZADrawStyleText();
            if (!string.IsNullOrEmpty(info[0]))
            {
                this.tellezaDrawStyle.IsohygroscopicLineColor = info[0];
            }
            if (!string.IsNullOrEmpty(info[1]))
            {
                this.tellezaDrawStyle.SuchAsEnthalpyLineColor = info[1];
            }
            if (!string.IsNullOrEmpty(info[2]))
            {
                this.tellezaDrawStyle.IsothermColor = info[2];
            }
            if (!string.IsNullOrEmpty(info[3]))
            {
                this.tellezaDrawStyle.IsoRelativeHumidityLineColor = info[3];
            }
            if (!string.IsNullOrEmpty(info[4]))
            {
                this.tellezaDrawStyle.HotWetThanLineColor = info[4];
            }
            if (!string.IsNullOrEmpty(info[5]))
            {
                this.tellezaDrawStyle.HydrographColor = info[5];
            }
            if (!string.IsNullOrEmpty(info[6]))
            {
               this.tellezaDrawStyle.StatePointColor = info[6];
            }
            if(!string.IsNullOrEmpty(info[7]))
            {
                this.tellezaDrawStyle.StatePointSize = LIB.StringTools.ToInt(info[7], 0);
            }

            // Eleven flags at indices 0–10, in the order of the state point properties.
            info = getUserSettings.GetTELLEZAStatePointTagContentText();
                
            if (!string.IsNullOrEmpty(info[0]))
            {
                this.tellezaStatePointTagContent.DryBulbTemperature = LIB.StringTools.ToBool(info[0], false);
            }
            if (!string.IsNullOrEmpty(info[1]))
            {
                this.tellezaStatePointTagContent.WetBulbTemperature = LIB.StringTools.ToBool(info[1], false);
            }
            if (!string.IsNullOrEmpty(info[2]))
            {
                this.tellezaStatePointTagContent.DewPointTemperature = LIB.StringTools.ToBool(info[2], false);
            }
            if (!string.IsNullOrEmpty(info[3]))
            {
                this.tellezaStatePointTagContent.Enthalpy = LIB.StringTools.ToBool(info[3], false);
            }
            if (!string.IsNullOrEmpty(info[4]))
            {
                this.tellezaStatePointTagContent.MoistureContent = LIB.StringTools.ToBool(info[4], false);
            }
            if (!string.IsNullOrEmpty(info[5]))
            {
                this.tellezaStatePointTagContent.RelativeHumidity = LIB.StringTools.ToBool(info[5], false);
            }
            if (!string.IsNullOrEmpty(info[6]))
            {
                this.tellezaStatePointTagContent.PartialPressureOfWaterVapor = LIB.StringTools.ToBool(info[6], false);
            }
            if (!string.IsNullOrEmpty(info[7]))
            {
                this.tellezaStatePointTagContent.SpecificVolume = LIB.StringTools.ToBool(info[7], false);
            }
            if (!string.IsNullOrEmpty(info[8]))
            {
                this.tellezaStatePointTagContent.SaturatedMoistureContent = LIB.StringTools.ToBool(info[8], false);
            }
            if (!string.IsNullOrEmpty(info[9]))
            {
                this.tellezaStatePointTagContent.SaturatedPartialPressureOfWaterVapor = LIB.StringTools.ToBool(info[9], false);
            }
            if (!string.IsNullOrEmpty(info[10]))
            {
                this.tellezaStatePointTagContent.Density = LIB.StringTools.ToBool(info[10], false);
            }

            // Sixteen entries that alternate unit and precision, both kept as text.
            info = getUserSettings.GetTELLEZAUnitAccuracyText();
            if (!string.IsNullOrEmpty(info[0]))
            {
                this.tellezaUnitAccuracy.EnthalpyUnit = info[0];
            }
            if (!string.IsNullOrEmpty(info[1]))
            {
                this.tellezaUnitAccuracy.EnthalpyPrecision = info[1];
            }
            if (!string.IsNullOrEmpty(info[2]))
            {
                this.tellezaUnitAccuracy.PressureUnit = info[2];
            }
            if (!string.IsNullOrEmpty(info[3]))
            {
                this.tellezaUnitAccuracy.PressurePrecision = info[3];
            }
            if (!string.IsNullOrEmpty(info[4]))
            {
                this.tellezaUnitAccuracy.BlastCapacityUnit = info[4];
            }
            if (!string.IsNullOrEmpty(info[5]))
            {
                this.tellezaUnitAccuracy.BlastCapacityPrecision = info[5];
            }
            if (!string.IsNullOrEmpty(info[6]))
            {
                this.tellezaUnitAccuracy.CoolingAndHeatingLoadUnit = info[6];
            }
            if (!string.IsNullOrEmpty(info[7]))
            {
                this.tellezaUnitAccuracy.CoolingAndHeatingLoadPrecision = info[7];
            }
            if (!string.IsNullOrEmpty(info[8]))
            {
                this.tellezaUnitAccuracy.HumidityLoadUnit = info[8];
            }
            if (!string.IsNullOrEmpty(info[9]))
            {
                this.tellezaUnitAccuracy.HumidityLoadPrecision = info[9];
            }
            if (!string.IsNullOrEmpty(info[10]))
            {
                this.tellezaUnitAccuracy.TemperatureUnit = info[10];
            }
            if (!string.IsNullOrEmpty(info[11]))
            {
                this.tellezaUnitAccuracy.TemperaturePrecision = info[11];
            }
            if (!string.IsNullOrEmpty(info[12]))
            {
                this.tellezaUnitAccuracy.MoistureContentUnit = info[12];
            }
            if (!string.IsNullOrEmpty(info[13]))
            {
                this.tellezaUnitAccuracy.MoistureContentPrecision = info[13];
            }
            if (!string.IsNullOrEmpty(info[14]))
            {
                this.tellezaUnitAccuracy.DensityUnit = info[14];
            }
            if (!string.IsNullOrEmpty(info[15]))
            {
                this.tellezaUnitAccuracy.DensityPrecision = info[15];
            }

            // Eleven abbreviations at indices 0–10, in the same property order as the tag content
            // list.
            info = getUserSettings.GetTELLEZAAbbreviationSetText();
            if (!string.IsNullOrEmpty(info[0]))
            {
                this.tellezaAbbreviationSet.DryBulbTemperature = info[0];
            }
            if (!string.IsNullOrEmpty(info[1]))
            {
                this.tellezaAbbreviationSet.WetBulbTemperature = info[1];
            }
            if (!string.IsNullOrEmpty(info[2]))
            {
                this.tellezaAbbreviationSet.DewPointTemperature = info[2];
            }
            if (!string.IsNullOrEmpty(info[3]))
            {
                this.tellezaAbbreviationSet.Enthalpy = info[3];
            }
            if (!string.IsNullOrEmpty(info[4]))
            {
                this.tellezaAbbreviationSet.MoistureContent = info[4];
            }
            if (!string.IsNullOrEmpty(info[5]))
            {
                this.tellezaAbbreviationSet.RelativeHumidity = info[5];
            }
            if (!string.IsNullOrEmpty(info[6]))
            {
                this.tellezaAbbreviationSet.PartialPressureOfWaterVapor = info[6];
            }
            if (!string.IsNullOrEmpty(info[7]))
            {
                this.tellezaAbbreviationSet.SpecificVolume = info[7];
            }
            if (!string.IsNullOrEmpty(info[8]))
            {
                this.tellezaAbbreviationSet.SaturatedMoistureContent = info[8];
            }
            if (!string.IsNullOrEmpty(info[9]))
            {
                this.tellezaAbbreviationSet.SaturatedPartialPressureOfWaterVapor = info[9];
            }
            if (!string.IsNullOrEmpty(info[10]))
            {
                this.tellezaAbbreviationSet.Density = info[10];
            }

            // Twenty entries: 0–4 are integers, 5–11 are flags, and 12–19 are decimal values for
            // the summer and winter conditions.
            info = getUserSettings.getTELLEZADrawDataText();
            if (!string.IsNullOrEmpty(info[0]))
            {
                this.TELLEZADrawData.BarometricPressure = LIB.StringTools.ToInt(info[0], 0);
            }
            if (!string.IsNullOrEmpty(info[1]))
            {
                this.TELLEZADrawData.MoistureContentInterval = LIB.StringTools.ToInt(info[1], 0);
            }
            if (!string.IsNullOrEmpty(info[2]))
            {
                this.TELLEZADrawData.EnthalpyInterval = LIB.StringTools.ToInt(info[2], 0);
            }
            if (!string.IsNullOrEmpty(info[3]))
            {
                this.TELLEZADrawData.TemperatureInterval = LIB.StringTools.ToInt(info[3], 0);
            }
            if (!string.IsNullOrEmpty(info[4]))
            {
                this.TELLEZADrawData.RelativeHumidityInterval = LIB.StringTools.ToInt(info[4], 0);
            }
            if (!string.IsNullOrEmpty(info[5]))
            {
                this.TELLEZADrawData.DrawIsotherm = LIB.StringTools.ToBool(info[5], false);
            }
            if (!string.IsNullOrEmpty(info[6]))
            {
                this.TELLEZADrawData.DrawEnthalpyLine = LIB.StringTools.ToBool(info[6], false);
            }
            if (!string.IsNullOrEmpty(info[7]))
            {
                this.TELLEZADrawData.DrawHeatHumidityScale = LIB.StringTools.ToBool(info[7], false);
            }
            if (!string.IsNullOrEmpty(info[8]))
            {
                this.TELLEZADrawData.DrawMoistureContentLine = LIB.StringTools.ToBool(info[8], false);
            }
            if (!string.IsNullOrEmpty(info[9]))
            {
                this.TELLEZADrawData.DrawRelativeHumidityLine = LIB.StringTools.ToBool(info[9], false);
            }
            if (!string.IsNullOrEmpty(info[10]))
            {
                this.TELLEZADrawData.TitleInfo = LIB.StringTools.ToBool(info[10], false);
            }
            if (!string.IsNullOrEmpty(info[11]))
            {
                this.TELLEZADrawData.SummerOrWinterWorkCondition = LIB.StringTools.ToBool(info[11], false);
            }
            if (!string.IsNullOrEmpty(info[12]))
            {
                this.TELLEZADrawData.OutDryBulbTemp = LIB.StringTools.ToDouble(info[12], 0);
            }
            if (!string.IsNullOrEmpty(info[13]))
            {
                this.TELLEZADrawData.OutWetBulbTemp = LIB.StringTools.ToDouble(info[13], 0);
            }
            if (!string.IsNullOrEmpty(info[14]))
            {
                this.TELLEZADrawData.InDryBulbTemp = LIB.StringTools.ToDouble(info[14], 0);
            }
            if (!string.IsNullOrEmpty(info[15]))
            {
                this.TELLEZADrawData.InRelativeHumidity = LIB.StringTools.ToDouble(info[15], 0);
            }
            if (!string.IsNullOrEmpty(info[16]))
            {
                this.TELLEZADrawData.OutDryBulbTempWinter = LIB.StringTools.ToDouble(info[16], 0);
            }
            if (!string.IsNullOrEmpty(info[17]))
            {
                this.TELLEZADrawData.OutRelativeHumidityWinter = LIB.StringTools.ToDouble(info[17], 0);
            }
            if (!string.IsNullOrEmpty(info[18]))
            {
                this.TELLEZADrawData.InDryBulbTempWinter = LIB.StringTools.ToDouble(info[18], 0);
            }
            if (!string.IsNullOrEmpty(info[19]))
            {
                this.TELLEZADrawData.InRelativeHumidityWinter = LIB.StringTools.ToDouble(info[19], 0);
            }
        }

        /// <summary>
        /// 当前页
        /// </summary>
        private int _tabPage;
        /// <summary>
        /// Not range-checked here; the settings dialog clamps it to the pages that exist.
        /// </summary>
        public int tabPage { get { return _tabPage; } set { _tabPage = value; } }
       
    }
    /// <summary>
    /// 绘制范围
    /// </summary>
    public class TELLEZADrawRange
    {
        public int MinTemperature { get; set; }
        public int MaxTemperature { get; set; }
        public int MinMoistureContent { get; set; }
        public int MaxMoistureContent { get; set; }
        /// <summary>
        /// MinMoistureContent is not set and stays 0. The default chart therefore spans -30 to 65
        /// for temperature and 0 to 45 for moisture content.
        /// </summary>
        public TELLEZADrawRange()
        {
            this.MinTemperature = -30;
            this.MaxTemperature= 65;
            this.MaxMoistureContent= 45;
        }
    }
    public class TELLEZADrawStyle
    {
        public string IsohygroscopicLineColor { get; set; }//等湿线颜色
        public string SuchAsEnthalpyLineColor { get; set; }//等焓线颜色
        public string IsothermColor { get; set; }//等温线颜色
        public string IsoRelativeHumidityLineColor { get; set; }//等相对湿度线颜色
        public string HotWetThanLineColor { get; set; }//等热湿比线颜色
        public string HydrographColor { get; set; }//水线颜色
        public string StatePointColor { get; set; }//状态点颜色
        public int StatePointSize { get; set; }//状态点大小
        /// <summary>
        /// Colours are stored as colour names in text, and the point size as a plain integer.
        /// </summary>
        public TELLEZADrawStyle()
        {
            this.IsohygroscopicLineColor = "蓝色";
            this.SuchAsEnthalpyLineColor = "红色";
            this.IsothermColor = "品红色";
            this.IsoRelativeHumidityLineColor = "绿色";
            this.HotWetThanLineColor = "黑色";
            this.HydrographColor = "紫色";
            this.StatePointColor = "红色";
            this.StatePointSize = 5;

        }
    }
    public class TELLEZAStatePointTagContent
    {
        public bool DryBulbTemperature { get; set; }//干球温度
        public bool WetBulbTemperature { get; set; }//湿球温度
        public bool DewPointTemperature { get; set; }//露点温度
        public bool Enthalpy { get; set; }//焓
        public bool MoistureContent { get; set; }//含湿量
        public bool RelativeHumidity { get; set; }//相对湿度
        public bool PartialPressureOfWaterVapor { get; set; }//水蒸气分压力
        public bool SpecificVolume { get; set; }//比容
        public bool SaturatedMoistureContent { get; set; }//饱和含湿量
        public bool SaturatedPartialPressureOfWaterVapor { get; set; }//饱和湿空气分压力
        public bool Density { get; set; }//密度
        /// <summary>
        /// Seven flags start on. Vapour partial pressure, specific volume and both saturated values
        /// start off.
        /// </summary>
        public TELLEZAStatePointTagContent()
        {
            this.DryBulbTemperature = true;
            this.WetBulbTemperature = true;
            this.DewPointTemperature = true;
            this.Enthalpy = true;
            this.MoistureContent = true;
            this.RelativeHumidity = true;
            this.Density = true;
            

        }
    }
   
}
