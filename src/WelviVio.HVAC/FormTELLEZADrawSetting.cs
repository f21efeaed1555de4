/*
 * Shows the chart drawing settings as a dialog of six tabs, each a PropertyGrid over one part
 * object of m_setting, and writes them to the user settings only when OK is pressed. The
 * constructor reads one table of allowed values keyed by property name and hands it to every page.
 * SettingPart wraps each part so that any property whose name is a key becomes a ChoiceProperty,
 * whose TELLEZASettingItems converter turns the grid cell into a fixed dropdown. Save then reads
 * the parts back from m_setting and writes each part as a list of invariant-culture strings,
 * together with the selected tab index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using WelviVio.Controls;
using WelviVio.DataModel;

namespace WelviVio.HVAC
{
    /// <summary>
    /// 焓湿图绘制设置：每部分一页，确定时保存到用户设置，取消不保存
    /// </summary>
    public class FormTELLEZADrawSetting : HYBaseForm
    {
        private readonly TELLEZADrawSetting m_setting = new TELLEZADrawSetting();
        private readonly TabControl m_tabControl = new TabControl();

        public FormTELLEZADrawSetting()
        {
            Text = "焓湿图绘制设置";
            ClientSize = new System.Drawing.Size(460, 520);
            MinimizeBox = false;
            MaximizeBox = false;

            // Maps a property name to its allowed values. A null result becomes an empty table, so
            // every property keeps its own editor and the dialog still opens.
            Dictionary<string, List<string>> choices = new TELLEZADrawSettingXML().GetSettingInfo() ?? new Dictionary<string, List<string>>();
            // The order of pages here is the tab index that Save stores and the lines below
            // restore, so inserting or reordering pages makes a saved index open a different page.
            AddPage("绘制范围", m_setting.tellezaDrawRange, choices);
            AddPage("绘制样式", m_setting.tellezaDrawStyle, choices);
            AddPage("状态点标注内容", m_setting.tellezaStatePointTagContent, choices);
            AddPage("单位及精度", m_setting.tellezaUnitAccuracy, choices);
            AddPage("缩写设置", m_setting.tellezaAbbreviationSet, choices);
            AddPage("绘图数据", m_setting.TELLEZADrawData, choices);
            m_tabControl.SetBounds(8, 8, 444, 466);
            // Clamps the stored index into 0..TabCount-1. With six pages, a stored 9 opens tab 5
            // and a stored -2 opens tab 0.
            m_tabControl.SelectedIndex = Math.Min(Math.Max(m_setting.tabPage, 0), m_tabControl.TabCount - 1);
            Controls.Add(m_tabControl);

            Button ok = new Button { Text = "确定", Left = 284, Top = 484, Width = 80 };
            // Save runs before the result is set, so an exception from it leaves the dialog open
            // with no OK result.
            ok.Click += (s, e) => { Save(); DialogResult = DialogResult.OK; Close(); };
            // Closes the modal dialog with Cancel and without calling Save, so edits made in the
            // grids are not written to the user settings.
            Button cancel = new Button { Text = "取消", Left = 372, Top = 484, Width = 80, DialogResult = DialogResult.Cancel };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Every page shares the same choices table, so a key matches a property of that name on
        /// whichever part has one.
        /// </summary>
        private void AddPage(string title, object part, Dictionary<string, List<string>> choices)
        {
            TabPage page = new TabPage(title);
            page.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, SelectedObject = new SettingPart(part, choices) });
            m_tabControl.TabPages.Add(page);
        }

        /// <summary>
        /// 按读取时的顺序写入用户设置
        /// </summary>
        private void Save()
        {
            HVACUserSetting user = new HVACUserSetting();
            user.WriteTELLEZADrawSetTabPage(m_tabControl.SelectedIndex.ToString());
            TELLEZADrawRange range = m_setting.tellezaDrawRange;
            // Each list is positional: adding, removing or reordering an argument shifts every
            // later value to another index of the written text.
            user.WriteTELLEZADrawRangeText(Texts(range.MinTemperature, range.MaxTemperature, range.MinMoistureContent, range.MaxMoistureContent));
            TELLEZADrawStyle style = m_setting.tellezaDrawStyle;
            user.WriteTELLEZADrawStyleText(Texts(style.IsohygroscopicLineColor, style.SuchAsEnthalpyLineColor, style.IsothermColor,
                style.IsoRelativeHumidityLineColor, style.HotWetThanLineColor, style.HydrographColor, style.StatePointColor, style.StatePointSize));
            TELLEZAStatePointTagContent tag = m_setting.tellezaStatePointTagContent;
            user.WriteTELLEZAStatePointTagContentText(Texts(tag.DryBulbTemperature, tag.WetBulbTemperature, tag.DewPointTemperature, tag.Enthalpy,
                tag.MoistureContent, tag.RelativeHumidity, tag.PartialPressureOfWaterVapor, tag.SpecificVolume, tag.SaturatedMoistureContent,
                tag.SaturatedPartialPressureOfWaterVapor, tag.Density));
            TELLEZAUnitAccuracy unit = m_setting.tellezaUnitAccuracy;
            user.WriteTELLEZAUnitAccuracyText(Texts(unit.EnthalpyUnit, unit.EnthalpyPrecision, unit.PressureUnit, unit.PressurePrecision,
                unit.BlastCapacityUnit, unit.BlastCapacityPrecision, unit.CoolingAndHeatingLoadUnit, unit.CoolingAndHeatingLoadPrecision,
                unit.HumidityLoadUnit, unit.HumidityLoadPrecision, unit.TemperatureUnit, unit.TemperaturePrecision,
                unit.MoistureContentUnit, unit.MoistureContentPrecision, unit.DensityUnit, unit.DensityPrecision));
            TELLEZAAbbreviationSet abbr = m_setting.tellezaAbbreviationSet;
            user.WriteTELLEZAAbbreviationSetText(Texts(abbr.DryBulbTemperature, abbr.WetBulbTemperature, abbr.DewPointTemperature, abbr.Enthalpy,
                abbr.MoistureContent, abbr.RelativeHumidity, abbr.PartialPressureOfWaterVapor, abbr.SpecificVolume, abbr.SaturatedMoistureContent,
                abbr.SaturatedPartialPressureOfWaterVapor, abbr.Density));
            TELLEZADrawData data = m_setting.TELLEZADrawData;
            user.WriteTELLEZADrawDataText(Texts(data.BarometricPressure, data.MoistureContentInterval, data.EnthalpyInterval, data.TemperatureInterval,
                data.RelativeHumidityInterval, data.DrawIsotherm, data.DrawEnthalpyLine, data.DrawHeatHumidityScale, data.DrawMoistureContentLine,
                data.DrawRelativeHumidityLine, data.TitleInfo, data.SummerOrWinterWorkCondition, data.OutDryBulbTemp, data.OutWetBulbTemp,
                data.InDryBulbTemp, data.InRelativeHumidity, data.OutDryBulbTempWinter, data.OutRelativeHumidityWinter,
                data.InDryBulbTempWinter, data.InRelativeHumidityWinter));
        }

        /// <summary>
        /// Converts each value with the invariant culture, so a double 12.5 becomes "12.5" even
        /// under a culture that writes "12,5". A bool becomes "True" or "False", and a null becomes
        /// an empty string.
        /// </summary>
        private static List<string> Texts(params object[] values)
        {
            return values.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)).ToList();
        }

        /// <summary>
        /// 设置的一部分：设置参数文件按名称列出可选值的项，在属性表中从下拉列表选择
        /// </summary>
        private class SettingPart : CustomTypeDescriptor
        {
            private readonly object m_part;
            private readonly Dictionary<string, List<string>> m_choices;

            /// <summary>
            /// Passing the part's own descriptor to the base keeps its class name, attributes and
            /// other metadata; only the property list and the owner are replaced below.
            /// </summary>
            public SettingPart(object part, Dictionary<string, List<string>> choices)
                : base(TypeDescriptor.GetProvider(part).GetTypeDescriptor(part))
            {
                m_part = part;
                m_choices = choices;
            }

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                // Replaces each property whose Name is a key with a ChoiceProperty and passes the
                // others through unchanged. For example, a key "EnthalpyUnit" gives that property
                // a dropdown of the values listed for it.
                PropertyDescriptor[] properties = TypeDescriptor.GetProperties(m_part, attributes).Cast<PropertyDescriptor>()
                    .Select(p => m_choices.ContainsKey(p.Name) ? new ChoiceProperty(p, m_choices[p.Name]) : p).ToArray();
                return new PropertyDescriptorCollection(properties);
            }

            public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

            /// <summary>
            /// Descriptors get and set values through this owner. Returning the part makes edits
            /// land on it rather than on the wrapper, which has none of the part's properties.
            /// </summary>
            public override object GetPropertyOwner(PropertyDescriptor pd) => m_part;
        }

        /// <summary>
        /// Wraps one property of a part and swaps only its converter; value access, type and
        /// read-only state all go to the wrapped descriptor.
        /// </summary>
        private class ChoiceProperty : PropertyDescriptor
        {
            private readonly PropertyDescriptor m_inner;
            private readonly TELLEZASettingItems m_converter;

            public ChoiceProperty(PropertyDescriptor inner, List<string> items) : base(inner)
            {
                m_inner = inner;
                m_converter = new TELLEZASettingItems(items);
            }

            public override TypeConverter Converter => m_converter;
            public override Type ComponentType => m_inner.ComponentType;
            public override bool IsReadOnly => m_inner.IsReadOnly;
            public override Type PropertyType => m_inner.PropertyType;
            /// <summary>
            /// With no reset and no serialization, the grid never offers Reset for these properties
            /// and never shows their values in bold as changed.
            /// </summary>
            public override bool CanResetValue(object component) => false;
            public override object GetValue(object component) => m_inner.GetValue(component);
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) => m_inner.SetValue(component, value);
            public override bool ShouldSerializeValue(object component) => false;
        }
    }

    /// <summary>
    /// 焓湿图设置项的可选值（来自焓湿图设置参数.xml）
    /// </summary>
    public class TELLEZASettingItems : StringConverter
    {
        private readonly List<string> m_items;

        public TELLEZASettingItems(List<string> items)
        {
            m_items = items;
        }

        /// <summary>
        /// Returning true makes the grid show a dropdown button for the property.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(m_items);
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Exclusive values let the user only pick an entry, not type free text into the cell.
            return true;
        }
    }
}
