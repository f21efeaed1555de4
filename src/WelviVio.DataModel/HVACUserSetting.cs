using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace WelviVio.DataModel
{
    /// <summary>
    /// 用户设置：保存在用户目录下的 XML 文件中，每项为一组按序号读取的字符串；未设置的值读为空
    /// </summary>
    public class HVACUserSetting
    {
        public static string SettingFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WelviVio", "HVACUserSetting.xml");

        public string GetTELLEZADrawSetTabPage() => Read("TELLEZADrawSetTabPage", 1)[0];

        public List<string> GetTELLEZADrawRangeText() => Read("TELLEZADrawRange", 4);

        public List<string> GetTELLEZADrawStyleText() => Read("TELLEZADrawStyle", 8);

        public List<string> GetTELLEZAStatePointTagContentText() => Read("TELLEZAStatePointTagContent", 11);

        public List<string> GetTELLEZAUnitAccuracyText() => Read("TELLEZAUnitAccuracy", 16);

        public List<string> GetTELLEZAAbbreviationSetText() => Read("TELLEZAAbbreviationSet", 11);

        public List<string> getTELLEZADrawDataText() => Read("TELLEZADrawData", 20);

        private List<string> Read(string key, int count)
        {
            List<string> values = new List<string>();
            if (File.Exists(SettingFile))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(SettingFile);
                XmlNode node = doc.DocumentElement.SelectSingleNode(key);
                if (node != null)
                {
                    foreach (XmlNode value in node.ChildNodes)
                    {
                        values.Add(value.InnerText);
                    }
                }
            }
            while (values.Count < count)
            {
                values.Add(string.Empty);
            }
            return values;
        }
    }
}
