/*
 * Dialog that edits a station in a PropertyGrid bound to the info object and, on OK, writes it to
 * the meteorology SQLite database. Country, province and the former city name come from a clone
 * taken at construction; they locate ParamTables rows by LEVEL, NAME and FATHER. In add mode a new
 * LEVEL 3 row is inserted, along with rows in HeightParamInfo and the standard's table. In edit
 * mode the city row is renamed, and a standard-table row is added if missing. Both modes then
 * update the height and every parameter column, keyed by SZ equal to the city id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using WelviVio.Controls;
using WelviVio.DataModel;
using WelviVio.LIB;

namespace WelviVio.HVAC
{
    /// <summary>
    /// 新增或修改气象站：isAllAdd 时在所选省份下新增，否则修改所选气象站；写入所选标准的参数表
    /// </summary>
    public class FormAddMeteorologyParam : HYBaseForm
    {
        private readonly bool m_isAllAdd;
        private readonly AddOrUpdateMeteoroParamInfo m_info;
        private readonly AddOrUpdateMeteoroParamInfo m_original;
        private readonly string m_tableName;

        public FormAddMeteorologyParam(bool isAllAdd, AddOrUpdateMeteoroParamInfo info, string tableName)
        {
            m_isAllAdd = isAllAdd;
            m_info = info;
            // The grid edits m_info. Save takes country, province and the former city name from
            // this clone, and the new city name from m_info.
            m_original = (AddOrUpdateMeteoroParamInfo)info.Clone();
            m_tableName = tableName;

            Text = (isAllAdd ? "新增气象站" : "修改气象参数") + " - " + tableName;
            ClientSize = new System.Drawing.Size(420, 560);
            Controls.Add(new PropertyGrid { Left = 8, Top = 8, Width = 404, Height = 510, ToolbarVisible = false, SelectedObject = info });
            Button ok = new Button { Text = "确定", Left = 244, Top = 528, Width = 80 };
            ok.Click += btnOK_Click;
            // DialogResult.Cancel together with CancelButton closes the dialog on Cancel or Esc
            // without saving.
            Button cancel = new Button { Text = "取消", Left = 332, Top = 528, Width = 80, DialogResult = DialogResult.Cancel };
            Controls.Add(ok);
            Controls.Add(cancel);
            CancelButton = cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The province must already exist in ParamTables, because NodeId looks it up.
            if (string.IsNullOrEmpty(m_original.Province))
            {
                HYMessageBox.Show("请先选择省份");
                return;
            }
            if (string.IsNullOrWhiteSpace(m_info.City))
            {
                HYMessageBox.Show("请输入城市名称");
                return;
            }
            Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Save()
        {
            SQLiteDataOperate.SetDataSource2(SystemConfig.Instance.MeteorologySqlitePath);
            // The country is looked up without a parent, the province under the country and the
            // city under the province. A name not found gives an empty table, and Rows[0] then
            // throws.
            string countryId = NodeId(1, m_original.Country, "0");
            string provinceId = NodeId(2, m_original.Province, countryId);
            string cityId;
            if (m_isAllAdd)
            {
                // The trailing select last_insert_rowid() returns the new row's ID, which becomes
                // the city id used as SZ.
                cityId = SQLiteDataOperate.ExecQuery(string.Format("insert into ParamTables(LEVEL,FATHER,FATHER1,NAME) values(3,{0},{1},'{2}');select last_insert_rowid()",
                    provinceId, countryId, SqlText(m_info.City))).Rows[0][0].ToString();
                // Creates the height row and the standard-table row so the updates below have rows
                // to change.
                SQLiteDataOperate.ExecQuery(string.Format("insert into HeightParamInfo(GJ,SF,SZ) values({0},{1},{2});insert into '{3}'(GJ,SF,SZ) values({0},{1},{2})",
                    countryId, provinceId, cityId, m_tableName));
            }
            else
            {
                cityId = NodeId(3, m_original.City, provinceId);
                SQLiteDataOperate.ExecQuery(string.Format("update ParamTables set NAME='{0}' where ID={1}", SqlText(m_info.City), cityId));
                // For an existing station, a row in this standard's table is added the first time
                // it is saved under that table.
                if (SQLiteDataOperate.ExecQuery(string.Format("select SZ from '{0}' where SZ={1}", m_tableName, cityId)).Rows.Count == 0)
                {
                    SQLiteDataOperate.ExecQuery(string.Format("insert into '{0}'(GJ,SF,SZ) values({1},{2},{3})", m_tableName, countryId, provinceId, cityId));
                }
            }
            // Height text that is not numeric is stored as 0.
            SQLiteDataOperate.ExecQuery(string.Format("update HeightParamInfo set DM={0} where SZ={1}", Number(m_info.Height), cityId));
            // Values are formatted with the invariant culture so decimals use '.' inside the SQL,
            // for example BBM=-116.4.
            string values = string.Join(",", Columns().Select(c => c.Key + "=" + c.Value.ToString(CultureInfo.InvariantCulture)));
            SQLiteDataOperate.ExecQuery(string.Format("update '{0}' set {1} where SZ={2}", m_tableName, values, cityId));
        }

        /// <summary>
        /// 各参数在参数表中的列，与气象参数管理读取时相反的换算
        /// </summary>
        private IEnumerable<KeyValuePair<string, double>> Columns()
        {
            AddOrUpdateMeteoroParamInfo i = m_info;
            // WDHWGSZ stores the list index plus 2, or 0 when the code is not in the list; index 0
            // is stored as 2.
            int district = DistrictCodeItems.lstDistrictCode.IndexOf(i.DistrictCode);
            // W or 西经 negates longitude and S or 南纬 negates latitude, so JD 116.4 with W is stored
            // as -116.4.
            double east = i.EastWestChannels == "W" || i.EastWestChannels == "西经" ? -1 : 1;
            double north = i.LinesOfLatitude == "S" || i.LinesOfLatitude == "南纬" ? -1 : 1;
            // XjDqy and DjDqy are divided by 100 and XjTfSwXdSd is multiplied by 100 before
            // storing; for example, 1013 becomes 10.13.
            return new Dictionary<string, double>
            {
                { "WDHWGSZ", district < 0 ? 0 : district + 2 },
                { "BBM", east * Number(i.JD) }, { "ZLYWGSZ", north * Number(i.WD) },
                { "DJBBPJZ", Number(i.XjDqy) / 100 }, { "XJSW_QZ", Number(i.XjKtSwGqWd) }, { "XJSW_TJF", Number(i.XjTfSwGqWd) },
                { "SWWD_QZ", Number(i.XjKtSwSqWd) }, { "DJSHPJWD", Number(i.XjKtRPjWd) }, { "DJSHZRYPJWD", Number(i.XjTfSwXdSd) * 100 },
                { "DJPJTFSJTDXSB", Number(i.XjSwPjFs) }, { "DJPJYLTJL", Number(i.XjKtDqTmDDj) },
                { "ZDSDP", Number(i.DjDqy) / 100 }, { "QZZD", Number(i.DjCnSwGqWd) }, { "ZXZD", Number(i.DjTfSwGqWd) },
                { "SJJCYC", Number(i.DjKtSwGqWd) }, { "SKWD_TJF", Number(i.DjSwPjFs) }, { "SWWD_WBJ", Number(i.DjSwZdFxPjFs) },
                { "DBMNPJWD", Number(i.DBMNPJWD) }, { "DBMZLYPJWD", Number(i.DBMZLYPJWD) }, { "DBMZRYPJWD", Number(i.DBMZRYPJWD) },
                { "XJ_N", Number(i.DjLfStCxXz_N) }, { "XJ_NE", Number(i.DjLfStCxXz_NE) }, { "XJ_E", Number(i.DjLfStCxXz_E) },
                { "XJ_SE", Number(i.DjLfStCxXz_SE) }, { "XJ_S", Number(i.DjLfStCxXz_S) }, { "XJ_SW", Number(i.DjLfStCxXz_SW) },
                { "XJ_W", Number(i.DjLfStCxXz_W) }, { "XJ_NW", Number(i.DjLfStCxXz_NW) },
            };
        }

        /// <summary>
        /// Level 1 rows match by name alone; deeper levels also match FATHER, so equal names under
        /// different parents stay apart. The first matching ID is returned as text.
        /// </summary>
        private static string NodeId(int level, string name, string fatherId)
        {
            DataTable dt = SQLiteDataOperate.ExecQuery(string.Format("select ID from ParamTables where LEVEL={0} and NAME='{1}'{2}",
                level, SqlText(name), level == 1 ? "" : " and FATHER=" + fatherId));
            return dt.Rows[0][0].ToString();
        }

        private static double Number(string text)
        {
            // Empty or unparsable text becomes 0.
            return StringTools.ToDouble(text, 0);
        }

        private static string SqlText(string value)
        {
            // Doubling single quotes keeps the name inside its SQL string literal, so a'b becomes
            // a''b.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
