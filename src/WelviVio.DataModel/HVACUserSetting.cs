/*
 * Stores user settings as lists of strings, one child element per key under an HVACUserSetting
 * root. The file sits in the roaming application-data folder. Each Get reads one key and pads the
 * result with empty strings up to a minimum count, so indexes below that count work even before
 * anything was saved. Each Write replaces the whole list for its key and saves the file, creating
 * the folder and root element on the first write. Every call reloads the file; nothing is cached.
 */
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
        private static string SettingFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WelviVio", "HVACUserSetting.xml");

        /// <summary>
        /// Padding to a count of 1 makes [0] valid when the key is absent.
        /// </summary>
        public string GetTELLEZADrawSetTabPage() => Read("TELLEZADrawSetTabPage", 1)[0];

        public List<string> GetTELLEZADrawRangeText() => Read("TELLEZADrawRange", 4);

        public List<string> GetTELLEZADrawStyleText() => Read("TELLEZADrawStyle", 8);

        public List<string> GetTELLEZAStatePointTagContentText() => Read("TELLEZAStatePointTagContent", 11);

        public List<string> GetTELLEZAUnitAccuracyText() => Read("TELLEZAUnitAccuracy", 16);

        public List<string> GetTELLEZAAbbreviationSetText() => Read("TELLEZAAbbreviationSet", 11);

        public List<string> getTELLEZADrawDataText() => Read("TELLEZADrawData", 20);

        public List<string> GetMeteorologicalParamText() => Read("MeteorologicalParam", 2);

        public void WriteMeteorologicalParamText(string[] values) => Write("MeteorologicalParam", new List<string>(values));

        public void WriteTELLEZADrawSetTabPage(string page) => Write("TELLEZADrawSetTabPage", new List<string> { page });

        public void WriteTELLEZADrawRangeText(List<string> values) => Write("TELLEZADrawRange", values);

        public void WriteTELLEZADrawStyleText(List<string> values) => Write("TELLEZADrawStyle", values);

        public void WriteTELLEZAStatePointTagContentText(List<string> values) => Write("TELLEZAStatePointTagContent", values);

        public void WriteTELLEZAUnitAccuracyText(List<string> values) => Write("TELLEZAUnitAccuracy", values);

        public void WriteTELLEZAAbbreviationSetText(List<string> values) => Write("TELLEZAAbbreviationSet", values);

        public void WriteTELLEZADrawDataText(List<string> values) => Write("TELLEZADrawData", values);

        private void Write(string key, List<string> values)
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(SettingFile))
            {
                doc.Load(SettingFile);
            }
            else
            {
                Directory.CreateDirectory(Path.GetDirectoryName(SettingFile));
                doc.AppendChild(doc.CreateElement("HVACUserSetting"));
            }
            // The key is used as an XPath element name, so keys must be valid XML names.
            XmlNode node = doc.DocumentElement.SelectSingleNode(key);
            if (node == null)
            {
                node = doc.DocumentElement.AppendChild(doc.CreateElement(key));
            }
            // RemoveAll drops the old V elements so that a shorter list leaves no stale values
            // behind.
            node.RemoveAll();
            foreach (string value in values)
            {
                // Null entries are stored as empty text and read back as empty strings.
                node.AppendChild(doc.CreateElement("V")).InnerText = value ?? string.Empty;
            }
            doc.Save(SettingFile);
        }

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
                    // Every child is read in document order, so the list can be longer than count.
                    // Only shorter lists are padded, for example 2 stored values with count 4 give
                    // two trailing empty strings.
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
