/*
 * Lets the user pick a meteorological standard and a location from a three-level tree read from a
 * SQLite database, shows that location's parameters in a property grid, and on OK saves the choice
 * to user settings. The three radio buttons choose which weather table is queried, and each tree
 * node's Name carries the database ID that serves as the SZ key for that table and for
 * HeightParamInfo. Selecting a node or switching standard runs LoadCityData, which refreshes
 * dtMeteoroParam and dtMeteoroHeight and then hands off to DataBindMeteorologicalDescription. That
 * method maps the first rows into m_meteoroParamInfo and shows a clone of it in the grid. After
 * the area buttons run, the tree is normally rebuilt with InintTreeView, which reselects the node
 * whose text equals m_DQValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelviVio.DataModel;
using HVAC;
using WelviVio.Controls;
using WelviVio.LIB;
using WelviVio.LIB.HYControls;

namespace WelviVio.HVAC
{
    public partial class FormMeteorologicalParamManage : HYBaseForm
    {
        /// <summary>
        /// Reads the saved choice when the form loads and writes it back on OK, as a two-slot
        /// array: table name first, region text second.
        /// </summary>
        HVACUserSetting m_hvacUserSetting = null;
        /// <summary>
        /// Region text to preselect when the tree is built. It is set only in InitData, so each
        /// rebuild reselects this text rather than the node that was last edited.
        /// </summary>
        string m_DQValue = "";
        /// <summary>
        /// Holds the location and parameters of the current selection. The grid only ever gets a
        /// clone, so grid edits do not reach this object; the delete and copy handlers read City,
        /// Province, Country and Height from it.
        /// </summary>
        MeteoroParamInfo m_meteoroParamInfo = null;
        /// <summary>
        /// The order is significant: GetSelectedTbName uses index 0 for GB, 1 for ZZ and 2 for OS.
        /// btnCopy_Click copies rows into every table in this list.
        /// </summary>
        public static List<string> lstWeatherTbName = new List<string>() { UpdateMeteorologyParamManage.WeatherTbName_GB, UpdateMeteorologyParamManage.WeatherTbName_ZZ, UpdateMeteorologyParamManage.WeatherTbName_OS };

        /// <summary>
        /// Results of the latest successful LoadCityData. Only row 0 is used, and both tables stay
        /// null until the first query succeeds.
        /// </summary>
        DataTable dtMeteoroParam = null;
        DataTable dtMeteoroHeight = null;

        public FormMeteorologicalParamManage()
        {
            InitializeComponent();
            m_hvacUserSetting = new HVACUserSetting();
            m_DQValue = "";
            m_meteoroParamInfo = new MeteoroParamInfo();
        }

        /// <summary>
        /// InitData comes first, so the tree and the checked standard are in place before the
        /// button images are assigned.
        /// </summary>
        private void MeteorologicalParamManage_Load(object sender, EventArgs e)
        {
            InitData();
            btnAddArea.Image = Resources.AddNew16;
            btnModify.Image = Resources.modify16;
            btnDelete.Image = Resources.delete16;
            btnCopy.Image = Resources.copy16;
        }

        /// <summary>
        /// Slot 0 of the settings array is the table name and slot 1 is the region text. An empty
        /// region falls back to a fixed default. The tree must be built before a radio button is
        /// checked: all three start unchecked, so checking one fires CheckedChanged, and
        /// LoadCityData reads the selected node.
        /// </summary>
        private void InitData()
        {
            var lstNode = m_hvacUserSetting.GetMeteorologicalParamText();
            if (string.IsNullOrEmpty(lstNode[1]))
            {
                m_DQValue = "北京";
            }
            else
            {
                m_DQValue = lstNode[1];
            }
            InintTreeView();
            // An empty table name or the GB name selects GB. ZZ selects ZZ. Any other value
            // selects the OS button.
            if (string.IsNullOrEmpty(lstNode[0]) || lstNode[0] == UpdateMeteorologyParamManage.WeatherTbName_GB)
            {
                raGB.Checked = true;
            }
            else if (lstNode[0] == UpdateMeteorologyParamManage.WeatherTbName_ZZ)
            {
                raZZ.Checked = true;
            }
            else
            {
                raOS.Checked = true;
            }
        }
        /// <summary>
        /// Writes the same two-slot layout that InitData reads. This needs a selected node;
        /// btnAdd_Click checks that before calling here.
        /// </summary>
        private void WriteMeteoroParamSetInfo()
        {
            string[] strs = new string[2] { "", "" };
            if (raOS.Checked)
            {
                strs[0] = UpdateMeteorologyParamManage.WeatherTbName_OS;
            }
            else if (raZZ.Checked)
            {
                strs[0] = UpdateMeteorologyParamManage.WeatherTbName_ZZ;
            }
            else
            {
                strs[0] = UpdateMeteorologyParamManage.WeatherTbName_GB;
            }
            strs[1] = tvMeteorologicalParam.SelectedNode.Text;
            m_hvacUserSetting.WriteMeteorologicalParamText(strs);
        }
        /// <summary>
        /// Clears the tree and rebuilds it from ParamTables under a fixed root node. LEVEL=1 rows
        /// become the root's children, LEVEL=2 rows hang under the level-1 node whose ID equals
        /// their FATHER, and LEVEL=3 rows hang under the matching level-2 node. Each node's Name
        /// stores the row ID as text and its Text stores NAME.
        /// </summary>
        private void InintTreeView()
        {
            //加载气象参数条目
            try
            {
                SQLiteDataOperate.SetDataSource2(SystemConfig.Instance.MeteorologySqlitePath);
                tvMeteorologicalParam.Nodes.Clear();
                //第一级节点
                TreeNode FirstNode = new TreeNode("中国");
                tvMeteorologicalParam.Nodes.Add(FirstNode);
                DataTable dt = SQLiteDataOperate.ExecQuery(string.Format("select ID,NAME from ParamTables where LEVEL=1 order by ID"));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TreeNode node = new TreeNode(dt.Rows[i][1].ToString());
                    node.Name = dt.Rows[i][0].ToString();
                    FirstNode.Nodes.Add(node);
                }
                //展开顶层节点
                FirstNode.Expand();
                foreach (TreeNode provNode in FirstNode.Nodes)
                {
                    // The child query parses the parent's Name back to a long. A non-numeric ID
                    // throws, which ends the whole build in the catch below and leaves a partial
                    // tree.
                    dt = SQLiteDataOperate.ExecQuery(string.Format("select ID,NAME from ParamTables where LEVEL=2 and FATHER=@p0"), long.Parse(provNode.Name));
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        TreeNode node = new TreeNode(dt.Rows[i][1].ToString());
                        node.Name = dt.Rows[i][0].ToString();
                        provNode.Nodes.Add(node);
                    }
                    provNode.Expand();
                    foreach (TreeNode cityNode in provNode.Nodes)
                    {
                        dt = SQLiteDataOperate.ExecQuery(string.Format("select ID,NAME from ParamTables where LEVEL=3 and FATHER=@p0"), long.Parse(cityNode.Name));
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            TreeNode node = new TreeNode(dt.Rows[i][1].ToString());
                            node.Name = dt.Rows[i][0].ToString();
                            cityNode.Nodes.Add(node);

                            // Each level-3 node whose text equals m_DQValue becomes selected, so
                            // with duplicate names the last one wins. Assigning SelectedNode also
                            // raises AfterSelect, which reloads the grid while the tree is still
                            // being filled.
                            if (node.Text == m_DQValue)
                            {
                                cityNode.Expand();
                                tvMeteorologicalParam.SelectedNode = node;
                                tvMeteorologicalParam.SelectedNode.ForeColor = Color.White;
                                tvMeteorologicalParam.SelectedNode.BackColor = Color.DodgerBlue;
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure is swallowed here, so the dialog can open with an empty or partial
                // tree.
                var exInfo = ex.Message;
            }
        }

        /// <summary>
        /// All three radio buttons share this handler. Switching fires it twice, once for the
        /// button being unchecked and once for the one being checked, and the early return makes
        /// the data load only once.
        /// </summary>
        private void raGB_CheckedChanged(object sender, EventArgs e)
        {
            var btn = sender as RadioButton;
            if (!btn.Checked)
            {
                return;
            }
            LoadCityData();
        }

        /// <summary>
        /// Only a node without children supplies its Name as the SZ key. Otherwise CityName keeps
        /// its literal. If either value fails to parse as a long, the exception is swallowed, both
        /// tables and the grid keep their previous contents, and binding is skipped.
        /// </summary>
        private void LoadCityData()
        {
            try
            {
                string tbName = GetSelectedTbName();
                string CityName = "总统lSyLhgS25l67Fyabf02v";
                if (tvMeteorologicalParam.SelectedNode != null && tvMeteorologicalParam.SelectedNode.Nodes.Count == 0)
                {
                    CityName = tvMeteorologicalParam.SelectedNode.Name;
                }

                SQLiteDataOperate.SetDataSource2(SystemConfig.Instance.MeteorologySqlitePath);
                // The table name is pasted into the SQL in quotes, while the city ID goes in as
                // parameter @p0. The table name comes only from lstWeatherTbName through
                // GetSelectedTbName.
                string strMeteoroParam = string.Format("select WDHWGSZ,BBM,ZLYWGSZ,DJBBPJZ,SJXZ,XJXZ,ZRPZ_N,ZRPZ_NE,ZRPZ_E,ZRPZ_SE,ZRPZ_S,ZRPZ_SW,ZRPZ_W,ZRPZ_NW,XJ_N,XJ_NE,XJ_E,XJ_SE,XJ_S,XJ_SW,XJ_W,XJ_NW,XJSW_QZ,XJSW_TJF,XJSK_TJF,XJSK_WBJ,SWWD_QZ,SWWD_TJF,SKWD_TJF,SWWD_WBJ,DJPJTFSJTDXSB,DJPJYLTJL,ZDSDP,QZZD,ZXZD,SJJCYC,DJSHPJWD,DJSHZRYPJWD,DBMNPJWD,DBMZLYPJWD,DBMZRYPJWD from '" + tbName + "' where SZ=@p0");
                dtMeteoroParam = SQLiteDataOperate.ExecQuery(strMeteoroParam, long.Parse(CityName));
                strMeteoroParam = string.Format("select HGDM,WGGD,DM,DTGD  from HeightParamInfo where SZ=@p0");
                dtMeteoroHeight = SQLiteDataOperate.ExecQuery(strMeteoroParam, long.Parse(CityName));
                DataBindMeteorologicalDescription();
            }
            catch (Exception ex)
            {
                var exInfo = ex.Message;
            }
        }

        /// <summary>
        /// Walks from the selected node up to the root, which gives [selected, ..., root]. It then
        /// drops the root and takes names from the far end. For a level-3 node the list [leaf, L2,
        /// L1, root] yields Country=L1, Province=L2 and City=leaf. Selecting the root leaves all
        /// three empty, and that disables delete.
        /// </summary>
        private void DataBindMeteorologicalDescription()
        {
            List<string> lstNode = new List<string>();
            TreeNode tn = tvMeteorologicalParam.SelectedNode;
            while (tn != null)
            {
                lstNode.Add(tn.Text);
                tn = tn.Parent;
            }
            m_meteoroParamInfo.Country = "";
            m_meteoroParamInfo.Province = "";
            m_meteoroParamInfo.City = "";
            lstNode.RemoveAt(lstNode.Count - 1);
            if (lstNode.Count > 0)
            {
                m_meteoroParamInfo.Country = lstNode.Last();
                lstNode.RemoveAt(lstNode.Count - 1);
            }
            if (string.IsNullOrEmpty(m_meteoroParamInfo.Country))
            {
                btnDelete.Enabled = false;
            }
            else
            {
                btnDelete.Enabled = true;
            }
            if (lstNode.Count > 0)
            {
                m_meteoroParamInfo.Province = lstNode.Last();
                lstNode.RemoveAt(lstNode.Count - 1);
            }
            if (lstNode.Count > 0)
            {
                m_meteoroParamInfo.City = lstNode.Last();
            }

            // Modify and copy are enabled only when a level-3 node is selected, so copy can rely
            // on the node having a parent and a grandparent.
            btnModify.Enabled = false;
            btnCopy.Enabled = false;

            if (!string.IsNullOrEmpty(m_meteoroParamInfo.Province))
            {
                //只有最后一级可以添加其他市
                TreeNode lastNode = null;
                if (!string.IsNullOrEmpty(m_meteoroParamInfo.City))
                {
                    lastNode = tvMeteorologicalParam.SelectedNode.Parent;
                    btnModify.Enabled = true;
                    btnCopy.Enabled = true;
                }
                else
                {
                    lastNode = tvMeteorologicalParam.SelectedNode;
                }

                // Fills CityItems.lstItems with the names of the level-3 nodes in the current
                // group: the leaf's siblings, including the leaf itself, or the children of a
                // selected level-2 node. Nothing is cleared when no level-2 or level-3 node is
                // selected.
                CityItems.lstItems.Clear();
                foreach (TreeNode childNode in lastNode.Nodes)
                {
                    CityItems.lstItems.Add(childNode.Text);
                }
            }

            // WDHWGSZ is one-based and GetDistrictCode takes a zero-based index, so a stored 3
            // becomes index 2. Text that cannot be converted turns into 0 and gives index -1.
            m_meteoroParamInfo.DistrictCode = dtMeteoroParam.Rows.Count == 0 ? "" : DistrictCodeItems.GetDistrictCode(StringTools.ToInt(dtMeteoroParam.Rows[0]["WDHWGSZ"].ToString(), 0) - 1);
            m_meteoroParamInfo.Height = dtMeteoroHeight.Rows.Count == 0 ? "" : dtMeteoroHeight.Rows[0]["DM"].ToString("");
            // The sign of BBM chooses E or W, and JD keeps the magnitude. For example, -73.5 gives
            // "W" and "73.5". An empty or missing row counts as 0 and gives "E" and "0". ZLYWGSZ
            // is handled the same way for N/S and WD.
            string tmpJD = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["BBM"].ToString("");
            m_meteoroParamInfo.EastWestChannels = StringTools.ToDouble(tmpJD, 0) >= 0 ? "E" : "W";
            m_meteoroParamInfo.JD = Math.Abs(StringTools.ToDouble(tmpJD, 0)).ToString();
            string tmpWD = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["ZLYWGSZ"].ToString("");
            m_meteoroParamInfo.LinesOfLatitude = StringTools.ToDouble(tmpWD, 0) >= 0 ? "N" : "S";
            m_meteoroParamInfo.WD = Math.Abs(StringTools.ToDouble(tmpWD, 0)).ToString();
            // Stored values are rescaled for display: DJBBPJZ and ZDSDP are multiplied by 100, so
            // 1013.2 shows as 101320, while DJSHZRYPJWD and DJSHPJWD are divided by 100 for the
            // relative humidity fields.
            m_meteoroParamInfo.XjDqy = dtMeteoroParam.Rows.Count == 0 ? "" : (StringTools.ToDouble(dtMeteoroParam.Rows[0]["DJBBPJZ"].ToString(), 0) * 100).ToString("");
            m_meteoroParamInfo.XjKtSwGqWd = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJSW_QZ"].ToString("");
            m_meteoroParamInfo.XjTfSwGqWd = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJSW_TJF"].ToString("");
            m_meteoroParamInfo.XjKtSwSqWd = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["SWWD_QZ"].ToString("");
            m_meteoroParamInfo.XjKtRPjWd = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["DJSHPJWD"].ToString("");
            m_meteoroParamInfo.XjTfSwXdSd = dtMeteoroParam.Rows.Count == 0 ? "" : (StringTools.ToDouble(dtMeteoroParam.Rows[0]["DJSHZRYPJWD"].ToString(), 0) / 100).ToString("");
            m_meteoroParamInfo.XjSwPjFs = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["DJPJTFSJTDXSB"].ToString("");
            m_meteoroParamInfo.XjKtDqTmDDj = dtMeteoroParam.Rows.Count == 0 ? "魔曀14MVWmSsuG7Fyabf02v" : dtMeteoroParam.Rows[0]["DJPJYLTJL"].ToString();
            m_meteoroParamInfo.DjDqy = dtMeteoroParam.Rows.Count == 0 ? "" : (StringTools.ToDouble(dtMeteoroParam.Rows[0]["ZDSDP"].ToString(), 0) * 100).ToString("");
            m_meteoroParamInfo.DjCnSwGqWd = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["QZZD"].ToString("");
            m_meteoroParamInfo.DjTfSwGqWd = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["ZXZD"].ToString("");
            m_meteoroParamInfo.DjKtSwGqWd = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["SJJCYC"].ToString("");
            m_meteoroParamInfo.DjKtSwXdSd = dtMeteoroParam.Rows.Count == 0 ? "" : (StringTools.ToDouble(dtMeteoroParam.Rows[0]["DJSHPJWD"].ToString(), 0) / 100).ToString("");
            m_meteoroParamInfo.DjSwPjFs = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["SKWD_TJF"].ToString("");
            m_meteoroParamInfo.DjSwZdFxPjFs = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["SWWD_WBJ"].ToString("");
            m_meteoroParamInfo.DBMNPJWD = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["DBMNPJWD"].ToString("");
            m_meteoroParamInfo.DBMZLYPJWD = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["DBMZLYPJWD"].ToString("");
            m_meteoroParamInfo.DBMZRYPJWD = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["DBMZRYPJWD"].ToString("");
            m_meteoroParamInfo.DjLfStCxXz_N = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_N"].ToString("");
            m_meteoroParamInfo.DjLfStCxXz_NE = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_NE"].ToString("");
            m_meteoroParamInfo.DjLfStCxXz_E = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_E"].ToString("");
            m_meteoroParamInfo.DjLfStCxXz_SE = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_SE"].ToString("");
            m_meteoroParamInfo.DjLfStCxXz_S = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_S"].ToString("");
            m_meteoroParamInfo.DjLfStCxXz_SW = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_SW"].ToString("");
            m_meteoroParamInfo.DjLfStCxXz_W = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_W"].ToString("");
            m_meteoroParamInfo.DjLfStCxXz_NW = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_NW"].ToString("");
            // The grid gets a clone so that edits there do not change m_meteoroParamInfo.
            // propertyGrid_PropertyValueChanged then reloads and rebinds anyway.
            MeteoroParamInfo tmp = m_meteoroParamInfo.Clone() as MeteoroParamInfo;
            propertyGrid.SelectedObject = tmp;
        }
        /// <summary>
        /// Builds the dialog input from the selected node and the last loaded tables, using the
        /// same column mapping and scaling as DataBindMeteorologicalDescription. When isAllAdd is
        /// true, City stays empty so the dialog gets only the level-1 and level-2 context for a new
        /// entry. Unlike the binding method, it touches no buttons and no CityItems.
        /// </summary>
        private AddOrUpdateMeteoroParamInfo GetMeteoroParamInfo(bool isAllAdd)
        {
            AddOrUpdateMeteoroParamInfo meteoroParamInfo = new AddOrUpdateMeteoroParamInfo();
            List<string> lstNode = new List<string>();
            TreeNode tn = tvMeteorologicalParam.SelectedNode;
            while (tn != null)
            {
                lstNode.Add(tn.Text);
                tn = tn.Parent;
            }
            meteoroParamInfo.Country = "";
            meteoroParamInfo.Province = "";
            meteoroParamInfo.City = "";
            lstNode.RemoveAt(lstNode.Count - 1);
            if (lstNode.Count > 0)
            {
                meteoroParamInfo.Country = lstNode.Last();
                lstNode.RemoveAt(lstNode.Count - 1);
            }
            if (lstNode.Count > 0)
            {
                meteoroParamInfo.Province = lstNode.Last();
                lstNode.RemoveAt(lstNode.Count - 1);
            }
            if (lstNode.Count > 0 && !isAllAdd)
            {
                meteoroParamInfo.City = lstNode.Last();
            }
            meteoroParamInfo.DistrictCode = dtMeteoroParam.Rows.Count == 0 ? "" : DistrictCodeItems.GetDistrictCode(StringTools.ToInt(dtMeteoroParam.Rows[0]["WDHWGSZ"].ToString(), 0) - 1);
            meteoroParamInfo.Height = dtMeteoroHeight.Rows.Count == 0 ? "" : dtMeteoroHeight.Rows[0]["DM"].ToString("");
            string tmpJD = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["BBM"].ToString("");
            meteoroParamInfo.EastWestChannels = StringTools.ToDouble(tmpJD, 0) >= 0 ? "E" : "W";
            meteoroParamInfo.JD = Math.Abs(StringTools.ToDouble(tmpJD, 0)).ToString();
            string tmpWD = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["ZLYWGSZ"].ToString("");
            meteoroParamInfo.LinesOfLatitude = StringTools.ToDouble(tmpWD, 0) >= 0 ? "N" : "S";
            meteoroParamInfo.WD = Math.Abs(StringTools.ToDouble(tmpWD, 0)).ToString();
            meteoroParamInfo.XjDqy = dtMeteoroParam.Rows.Count == 0 ? "" : (StringTools.ToDouble(dtMeteoroParam.Rows[0]["DJBBPJZ"].ToString(), 0) * 100).ToString("");
            meteoroParamInfo.XjKtSwGqWd = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJSW_QZ"].ToString("");
            meteoroParamInfo.XjTfSwGqWd = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJSW_TJF"].ToString("");
            meteoroParamInfo.XjKtSwSqWd = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["SWWD_QZ"].ToString("");
            meteoroParamInfo.XjKtRPjWd = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["DJSHPJWD"].ToString("");
            meteoroParamInfo.XjTfSwXdSd = dtMeteoroParam.Rows.Count == 0 ? "" : (StringTools.ToDouble(dtMeteoroParam.Rows[0]["DJSHZRYPJWD"].ToString(), 0) / 100).ToString("");
            meteoroParamInfo.XjSwPjFs = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["DJPJTFSJTDXSB"].ToString("");
            meteoroParamInfo.XjKtDqTmDDj = dtMeteoroParam.Rows.Count == 0 ? "空调全年不保证%设计日平均温度的频率数" : dtMeteoroParam.Rows[0]["DJPJYLTJL"].ToString();
            meteoroParamInfo.DjDqy = dtMeteoroParam.Rows.Count == 0 ? "" : (StringTools.ToDouble(dtMeteoroParam.Rows[0]["ZDSDP"].ToString(), 0) * 100).ToString("");
            meteoroParamInfo.DjCnSwGqWd = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["QZZD"].ToString("");
            meteoroParamInfo.DjTfSwGqWd = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["ZXZD"].ToString("");
            meteoroParamInfo.DjKtSwGqWd = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["SJJCYC"].ToString("");
            meteoroParamInfo.DjKtSwXdSd = dtMeteoroParam.Rows.Count == 0 ? "" : (StringTools.ToDouble(dtMeteoroParam.Rows[0]["DJSHPJWD"].ToString(), 0) / 100).ToString("");
            meteoroParamInfo.DjSwPjFs = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["SKWD_TJF"].ToString("");
            meteoroParamInfo.DjSwZdFxPjFs = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["SWWD_WBJ"].ToString("");
            meteoroParamInfo.DBMNPJWD = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["DBMNPJWD"].ToString("");
            meteoroParamInfo.DBMZLYPJWD = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["DBMZLYPJWD"].ToString("");
            meteoroParamInfo.DBMZRYPJWD = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["DBMZRYPJWD"].ToString("");
            meteoroParamInfo.DjLfStCxXz_N = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_N"].ToString("");
            meteoroParamInfo.DjLfStCxXz_NE = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_NE"].ToString("");
            meteoroParamInfo.DjLfStCxXz_E = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_E"].ToString("");
            meteoroParamInfo.DjLfStCxXz_SE = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_SE"].ToString("");
            meteoroParamInfo.DjLfStCxXz_S = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_S"].ToString("");
            meteoroParamInfo.DjLfStCxXz_SW = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_SW"].ToString("");
            meteoroParamInfo.DjLfStCxXz_W = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_W"].ToString("");
            meteoroParamInfo.DjLfStCxXz_NW = dtMeteoroParam.Rows.Count == 0 ? "" : dtMeteoroParam.Rows[0]["XJ_NW"].ToString("");
            return meteoroParamInfo;
        }
        /// <summary>
        /// Accepts any selected node that has no children, which is normally a level-3 node. The
        /// choice is saved before the dialog closes with OK.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (tvMeteorologicalParam.SelectedNode == null || tvMeteorologicalParam.SelectedNode.Nodes.Count != 0)
            {
                HYMessageBox.Show("请选中下级最后一层的市级节点");
                return;
            }
            WriteMeteoroParamSetInfo();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The dialog is modal. The tree is rebuilt whatever its result, so the selection returns
        /// to the m_DQValue match.
        /// </summary>
        private void btnAddArea_Click(object sender, EventArgs e)
        {
            bool isAllAdd = true;
            var meteoroParamInfo = GetMeteoroParamInfo(isAllAdd);
            FormAddMeteorologyParam frm = new FormAddMeteorologyParam(isAllAdd, meteoroParamInfo,GetSelectedTbName());
            frm.ShowDialog();
            InintTreeView();
        }

        /// <summary>
        /// Passes isAllAdd as false, so City is filled in and the dialog works on the selected
        /// level-3 entry. The tree is rebuilt afterwards.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            bool isAllAdd = false;
            var meteoroParamInfo = GetMeteoroParamInfo(isAllAdd);
            var dlg= new FormAddMeteorologyParam(isAllAdd, meteoroParamInfo, GetSelectedTbName());
            dlg.ShowDialog();
            InintTreeView();
        }
        /// <summary>
        /// Maps the checked radio button to lstWeatherTbName by index. If none is checked it falls
        /// to the GB entry at index 0.
        /// </summary>
        private string GetSelectedTbName()
        {
            string tableName = lstWeatherTbName[0];
            if (raOS.Checked)
            {
                tableName = lstWeatherTbName[2];
            }
            else if (raZZ.Checked)
            {
                tableName = lstWeatherTbName[1];
            }
            else
            {
                tableName = lstWeatherTbName[0];
            }
            return tableName;
        }

        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling every quote, so O'Hare
        /// becomes O''Hare. A null value stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Picks the confirmation message from the deepest non-empty level of m_meteoroParamInfo.
        /// With neither City nor Province set, it asks for a station instead. The tree is rebuilt
        /// after the try block either way.
        /// </summary>
        private void btnDelet_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(m_meteoroParamInfo.City))
                {
                    HYMessageBox.Warning($"是否确定删除{m_meteoroParamInfo.Country}->{m_meteoroParamInfo.Province}->{m_meteoroParamInfo.City}?");
                }
                else
                {
                    if (!string.IsNullOrEmpty(m_meteoroParamInfo.Province))
                    {
                        HYMessageBox.Warning($"是否确定删除{m_meteoroParamInfo.Country}->{m_meteoroParamInfo.Province}?");
                    }
                    else
                    {
                        HYMessageBox.Show("请选择气象站");
                    }

                }
            }
            catch (Exception ex)
            {
                HYMessageBox.Show(ex.Message);
            }
            InintTreeView();
        }

        /// <summary>
        /// 增加气象站按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Needs a level-3 node selected, because it reads the parent Name (level-2 ID, stored
            // as FATHER) and the grandparent Name (level-1 ID, stored as FATHER1). The button is
            // enabled only in that case.
            try
            {
                SQLiteDataOperate.SetDataSource2(SystemConfig.Instance.MeteorologySqlitePath);
                TreeNode cityNode = tvMeteorologicalParam.SelectedNode;
                string newCity = m_meteoroParamInfo.City;
                DataTable dt = null;
                // Keeps adding the prefix until no row under the same FATHER and FATHER1 has the
                // name. City "A" tries "tmpID_A", then "tmpID_tmpID_A", and so on.
                while (true)
                {
                    newCity = "tmpID_" + newCity;
                    dt = SQLiteDataOperate.ExecQuery(string.Format("select * from ParamTables where FATHER='{0}' and FATHER1='{1}' and NAME='{2}'", SqlText(cityNode.Parent.Name), SqlText(cityNode.Parent.Parent.Name), SqlText(newCity)));
                    if (dt.Rows.Count == 0)
                    {
                        break;
                    }
                }

                //复制城市
                SQLiteDataOperate.ExecQuery(string.Format("insert into ParamTables(LEVEL,FATHER,FATHER1,NAME) VALUES(3,'{1}','{2}','{0}');insert into HeightParamInfo(GJ,SF,SZ,DM) VALUES('{2}','{1}',last_insert_rowid(),'{3}')", SqlText(newCity), SqlText(cityNode.Parent.Name), SqlText(cityNode.Parent.Parent.Name), SqlText(this.m_meteoroParamInfo.Height)));

                // The source city is found by name under the same parents, and the first match is
                // used. If either lookup finds nothing, the method returns early, and the tree
                // rebuild after the try block does not run.
                dt = SQLiteDataOperate.ExecQuery(string.Format("select * from ParamTables where FATHER='{0}' and FATHER1='{1}' and NAME='{2}'", SqlText(cityNode.Parent.Name), SqlText(cityNode.Parent.Parent.Name), SqlText(this.m_meteoroParamInfo.City)));
                if (dt.Rows.Count == 0)
                {
                    return;
                }

                string sourceCityId = dt.Rows[0]["ID"].ToString();

                string geSQL = "select * from ParamTables where FATHER='{0}' and FATHER1='{1}' and NAME='{2}'";
                dt = SQLiteDataOperate.ExecQuery(string.Format(geSQL, SqlText(cityNode.Parent.Name), SqlText(cityNode.Parent.Parent.Name), SqlText(newCity)));
                if (dt.Rows.Count == 0)
                {
                    return;
                }

                string newCityId = dt.Rows[0]["ID"].ToString();

                // In each of the three weather tables, the source city's rows are copied with SZ
                // replaced by the new ID. The new city therefore gets data under every standard,
                // not only the checked one.
                foreach (var tbName in lstWeatherTbName)
                {
                    SQLiteDataOperate.ExecQuery(string.Format("insert into '{0}'(WDHWGSZ,BBM,ZLYWGSZ,DJBBPJZ,SJXZ,XJXZ,ZRPZ_N,ZRPZ_NE,ZRPZ_E,ZRPZ_SE,ZRPZ_S,ZRPZ_SW,ZRPZ_W,ZRPZ_NW,XJ_N,XJ_NE,XJ_E,XJ_SE,XJ_S,XJ_SW,XJ_W,XJ_NW,XJSW_QZ,XJSW_TJF,XJSK_TJF,XJSK_WBJ,SWWD_QZ,SWWD_TJF,SKWD_TJF,SWWD_WBJ,DJPJTFSJTDXSB,DJPJYLTJL,ZDSDP,QZZD,ZXZD,SJJCYC,DJSHPJWD,DJSHZRYPJWD,DJCJFS,GJ,SF,SZ) Select WDHWGSZ,BBM,ZLYWGSZ,DJBBPJZ,SJXZ,XJXZ,ZRPZ_N,ZRPZ_NE,ZRPZ_E,ZRPZ_SE,ZRPZ_S,ZRPZ_SW,ZRPZ_W,ZRPZ_NW,XJ_N,XJ_NE,XJ_E,XJ_SE,XJ_S,XJ_SW,XJ_W,XJ_NW,XJSW_QZ,XJSW_TJF,XJSK_TJF,XJSK_WBJ,SWWD_QZ,SWWD_TJF,SKWD_TJF,SWWD_WBJ,DJPJTFSJTDXSB,DJPJYLTJL,ZDSDP,QZZD,ZXZD,SJJCYC,DJSHPJWD,DJSHZRYPJWD,DJCJFS,GJ,SF,'{1}' from '{0}' where SZ='{2}'", tbName, SqlText(newCityId), SqlText(sourceCityId)));
                }
            }
            catch (Exception ex)
            {
                HYMessageBox.Show(ex.Message);
            }
            InintTreeView();
        }

        /// <summary>
        /// Clears the highlight on every node from the single root down, paints the selected node,
        /// and then reloads its data. This handler also runs when code assigns SelectedNode.
        /// </summary>
        private void tvMeteorologicalParam_AfterSelect(object sender, TreeViewEventArgs e)
        {
            foreach (var item in getAllTreeNode(tvMeteorologicalParam.Nodes[0]))
            {
                item.BackColor = Color.White;
                item.ForeColor = Color.Black;
            }
            tvMeteorologicalParam.SelectedNode.ForeColor = Color.White;
            tvMeteorologicalParam.SelectedNode.BackColor = Color.DodgerBlue;
            LoadCityData();
        }

        /// <summary>
        /// Collects the given node and all of its descendants in pre-order, using recursion.
        /// </summary>
        private List<TreeNode> getAllTreeNode(TreeNode nodeRoot)
        {
            List<TreeNode> lstNode = new List<TreeNode>();
            lstNode.Add(nodeRoot);
            foreach (var childNode in nodeRoot.Nodes)
            {
                lstNode.AddRange(getAllTreeNode(childNode as TreeNode));
            }
            return lstNode;
        }

        /// <summary>
        /// Converts the new value of whichever property changed to text and selects a sibling of
        /// the current node whose text matches, with the last match winning. Selecting it raises
        /// AfterSelect and loads that node. The explicit reload then rebinds, which replaces any
        /// grid edit with fresh database values. This needs the selected node to have a parent.
        /// </summary>
        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            string cityName = e.ChangedItem.Value.ToString();
            foreach (TreeNode item in tvMeteorologicalParam.SelectedNode.Parent.Nodes)
            {
                if (item.Text == cityName)
                {
                    tvMeteorologicalParam.SelectedNode = item;
                }
            }
            LoadCityData();
        }
    }
}
