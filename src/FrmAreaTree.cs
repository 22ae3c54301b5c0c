/*
 * Shows a check-box tree picker and hands back the names the user checked. The caller sets Type,
 * may fill StrResult with names to pre-check, and for 批量开户 must fill dtInfo before showing the
 * form. FrmAreaTree_Load then builds the tree for that type. Site types append unbound province,
 * city and site nodes. Destination and province lists bind a local table, and the two contractor
 * types bind a table from the server. flName is set in Load and read by CheckNode, the search box
 * and sb_Choose_Click, so it must be loaded first. On 选择, StrResult becomes the checked names
 * joined by ';', and the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
namespace TALTARIA
{
    public partial class FrmAreaTree : Form
    {
        /// <summary>
        /// Compared by exact string against each branch in FrmAreaTree_Load and against 网点 in
        /// sb_Choose_Click; a value matching no branch leaves the tree empty and flName unset.
        /// </summary>
        private string type;

        /// <summary>
        /// 类型
        /// </summary>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Two-way value. A non-blank value read in Load is split on ';' to pre-check nodes, and
        /// sb_Choose_Click overwrites it with ";name1;name2;", so the result always starts and ends
        /// with ';' and is just ";" when nothing is checked.
        /// </summary>
        private string strResult = string.Empty;
        /// <summary>
        /// 返回结果
        /// </summary>
        public string StrResult
        {
            get { return strResult; }
            set { strResult = value; }
        }

        /// <summary>
        /// Holds the column that nodes are displayed, searched and read by (SITE_NAME,
        /// DESTINATION_NAME, EMPLOYEE_NAME or PROVINCE). It is assigned only inside the Load
        /// branches, and dtInfo below keeps the rows behind the tree.
        /// </summary>
        string flName = string.Empty;
        /// <summary>
        /// 原始数据
        /// </summary>
        public DataTable dtInfo = new DataTable();

        /// <summary>
        /// Local table source; each site, destination and province branch replaces dtInfo with the
        /// table this returns, discarding whatever the caller set.
        /// </summary>
        private SQLiteBusiness sqlitehelper = new SQLiteBusiness();

        public FrmAreaTree()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载树
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmAreaTree_Load(object sender, EventArgs e)
        {
            // Only branch that loads nothing: it uses dtInfo as the caller filled it, which must
            // have PROVINCE, CITY and SITE_NAME columns.
            if (type == "批量开户")
            {
                flName = "SITE_NAME";
                CLM_NAME.FieldName = flName;
                // ToTable(true, ...) keeps distinct rows, so each province and each province/city
                // pair appears once. For example, rows (A,X,s1), (A,X,s2), (A,Y,s3) give one
                // province A, cities X and Y, and three site leaves.
                DataTable dtProvince = dtInfo.DefaultView.ToTable(true, "PROVINCE");
                DataTable dtCity = dtInfo.DefaultView.ToTable(true, "PROVINCE", "CITY");
                // ClearNodes drops earlier nodes; Begin/EndUnboundLoad batch the appends so the
                // tree updates once at the end.
                tree_DispList.ClearNodes();
                tree_DispList.BeginUnboundLoad();
                // Never assigned, so every province node is appended at the root.
                TreeListNode nodePro = null;
                foreach (DataRow row in dtProvince.Rows)
                {
                    //省
                    TreeListNode node = tree_DispList.AppendNode(new object[] { row["PROVINCE"].ToString(), row["PROVINCE"].ToString() }, nodePro);
                    // Each province scans every city pair, and each matching city scans every
                    // source row, so the work grows with provinces times cities plus cities times
                    // rows.
                    foreach (DataRow rowCity in dtCity.Rows)
                    {
                        //市
                        if (rowCity["PROVINCE"].ToString() == row["PROVINCE"].ToString())
                        {
                            TreeListNode nodeCity = tree_DispList.AppendNode(new object[] { rowCity["CITY"].ToString(), rowCity["CITY"].ToString() }, node);
                            foreach (DataRow rowCourier in dtInfo.Rows)
                            {
                                //站点
                                if (rowCourier["PROVINCE"].ToString() == rowCity["PROVINCE"].ToString() && rowCourier["CITY"].ToString() == rowCity["CITY"].ToString())
                                {
                                    // Site nodes are leaves. Values are compared as text, so a
                                    // DBNull province or city becomes empty text and groups under
                                    // an empty-named node.
                                    TreeListNode nodeCourier = tree_DispList.AppendNode(new object[] { rowCourier["SITE_NAME"].ToString(), rowCourier["SITE_NAME"].ToString() }, nodeCity);
                                }
                            }
                        }

                    }

                }
                tree_DispList.EndUnboundLoad();
            }

            // The branches are separate ifs, but type holds one value, so at most one runs. This
            // one builds the same three levels from the local LOGIN_SITE table.
            if (type == "网点")
            {
                flName = "SITE_NAME";
                CLM_NAME.FieldName = flName;
                dtInfo = sqlitehelper.GetSqliteData("LOGIN_SITE");
                DataTable dtProvince = dtInfo.DefaultView.ToTable(true, "PROVINCE");
                DataTable dtCity = dtInfo.DefaultView.ToTable(true, "PROVINCE", "CITY");
                tree_DispList.ClearNodes();
                tree_DispList.BeginUnboundLoad();
                TreeListNode nodePro = null;
                foreach (DataRow row in dtProvince.Rows)
                {
                    TreeListNode node = tree_DispList.AppendNode(new object[] { row["PROVINCE"].ToString(), row["PROVINCE"].ToString() }, nodePro);
                    foreach (DataRow rowCity in dtCity.Rows)
                    {
                        if (rowCity["PROVINCE"].ToString() == row["PROVINCE"].ToString())
                        {
                            TreeListNode nodeCity = tree_DispList.AppendNode(new object[] { rowCity["CITY"].ToString(), rowCity["CITY"].ToString() }, node);
                            foreach (DataRow rowCourier in dtInfo.Rows)
                            {
                                if (rowCourier["PROVINCE"].ToString() == rowCity["PROVINCE"].ToString() && rowCourier["CITY"].ToString() == rowCity["CITY"].ToString())
                                {
                                    TreeListNode nodeCourier = tree_DispList.AppendNode(new object[] { rowCourier["SITE_NAME"].ToString(), rowCourier["SITE_NAME"].ToString() }, nodeCity);
                                }
                            }

                        }

                    }

                }
                tree_DispList.EndUnboundLoad();
            }
            // Same build as above, from the local TAB_SITE table.
            if (type == "全国网点")
            {
                flName = "SITE_NAME";
                CLM_NAME.FieldName = flName;
                dtInfo = sqlitehelper.GetSqliteData("TAB_SITE");
                DataTable dtProvince = dtInfo.DefaultView.ToTable(true, "PROVINCE");
                DataTable dtCity = dtInfo.DefaultView.ToTable(true, "PROVINCE", "CITY");
                tree_DispList.ClearNodes();
                tree_DispList.BeginUnboundLoad();
                TreeListNode nodePro = null;
                foreach (DataRow row in dtProvince.Rows)
                {
                    TreeListNode node = tree_DispList.AppendNode(new object[] { row["PROVINCE"].ToString(), row["PROVINCE"].ToString() }, nodePro);
                    foreach (DataRow rowCity in dtCity.Rows)
                    {
                        if (rowCity["PROVINCE"].ToString() == row["PROVINCE"].ToString())
                        {
                            TreeListNode nodeCity = tree_DispList.AppendNode(new object[] { rowCity["CITY"].ToString(), rowCity["CITY"].ToString() }, node);
                            foreach (DataRow rowCourier in dtInfo.Rows)
                            {
                                if (rowCourier["PROVINCE"].ToString() == rowCity["PROVINCE"].ToString() && rowCourier["CITY"].ToString() == rowCity["CITY"].ToString())
                                {
                                    TreeListNode nodeCourier = tree_DispList.AppendNode(new object[] { rowCourier["SITE_NAME"].ToString(), rowCourier["SITE_NAME"].ToString() }, nodeCity);
                                }
                            }

                        }

                    }

                }
                tree_DispList.EndUnboundLoad();
            }


            // Same source and build as the 网点 branch, but sb_Choose_Click does not filter its
            // result against dtInfo.
            if (type == "所属网点")
            {
                flName = "SITE_NAME";
                CLM_NAME.FieldName = flName;
                dtInfo = sqlitehelper.GetSqliteData("LOGIN_SITE");
                DataTable dtProvince = dtInfo.DefaultView.ToTable(true, "PROVINCE");
                DataTable dtCity = dtInfo.DefaultView.ToTable(true, "PROVINCE", "CITY");
                tree_DispList.ClearNodes();
                tree_DispList.BeginUnboundLoad();
                TreeListNode nodePro = null;
                foreach (DataRow row in dtProvince.Rows)
                {
                    TreeListNode node = tree_DispList.AppendNode(new object[] { row["PROVINCE"].ToString(), row["PROVINCE"].ToString() }, nodePro);
                    foreach (DataRow rowCity in dtCity.Rows)
                    {
                        if (rowCity["PROVINCE"].ToString() == row["PROVINCE"].ToString())
                        {
                            TreeListNode nodeCity = tree_DispList.AppendNode(new object[] { rowCity["CITY"].ToString(), rowCity["CITY"].ToString() }, node);
                            foreach (DataRow rowCourier in dtInfo.Rows)
                            {
                                if (rowCourier["PROVINCE"].ToString() == rowCity["PROVINCE"].ToString() && rowCourier["CITY"].ToString() == rowCity["CITY"].ToString())
                                {
                                    TreeListNode nodeCourier = tree_DispList.AppendNode(new object[] { rowCourier["SITE_NAME"].ToString(), rowCourier["SITE_NAME"].ToString() }, nodeCity);
                                }
                            }

                        }

                    }

                }
                tree_DispList.EndUnboundLoad();
            }

            if (type == "财务中心")
            {
                flName = "SITE_NAME";
                CLM_NAME.FieldName = flName;
                // The extra condition text passed to GetSqliteData limits TAB_SITE rows to TYPE
                // 财务中心 before the same three-level build.
                dtInfo = sqlitehelper.GetSqliteData("TAB_SITE", " AND TYPE='财务中心'");
                DataTable dtProvince = dtInfo.DefaultView.ToTable(true, "PROVINCE");
                DataTable dtCity = dtInfo.DefaultView.ToTable(true, "PROVINCE", "CITY");
                tree_DispList.ClearNodes();
                tree_DispList.BeginUnboundLoad();
                TreeListNode nodePro = null;
                foreach (DataRow row in dtProvince.Rows)
                {
                    TreeListNode node = tree_DispList.AppendNode(new object[] { row["PROVINCE"].ToString(), row["PROVINCE"].ToString() }, nodePro);
                    foreach (DataRow rowCity in dtCity.Rows)
                    {
                        if (rowCity["PROVINCE"].ToString() == row["PROVINCE"].ToString())
                        {
                            TreeListNode nodeCity = tree_DispList.AppendNode(new object[] { rowCity["CITY"].ToString(), rowCity["CITY"].ToString() }, node);
                            foreach (DataRow rowCourier in dtInfo.Rows)
                            {
                                if (rowCourier["PROVINCE"].ToString() == rowCity["PROVINCE"].ToString() && rowCourier["CITY"].ToString() == rowCity["CITY"].ToString())
                                {
                                    TreeListNode nodeCourier = tree_DispList.AppendNode(new object[] { rowCourier["SITE_NAME"].ToString(), rowCourier["SITE_NAME"].ToString() }, nodeCity);
                                }
                            }

                        }

                    }

                }
                tree_DispList.EndUnboundLoad();
            }
            // Bound mode: the tree reads nodes from dtInfo rather than appended nodes, and both
            // key and parent fields are DESTINATION_NAME.
            if (type == "目的地")
            {
                flName = "DESTINATION_NAME";
                CLM_NAME.FieldName = flName;
                dtInfo = sqlitehelper.GetSqliteData("TAB_DESTINATION");

                tree_DispList.KeyFieldName = flName;
                tree_DispList.ParentFieldName = "DESTINATION_NAME";
                tree_DispList.DataSource = dtInfo;

            }

            // Contractor list comes from the server, filtered by the current user's OWNER_SITE and
            // EMPLOYEE_TYPE 承包区. A failed reply shows the error and empties dtInfo. An exception
            // is logged and shown, and dtInfo keeps its earlier value.
            if (type == "承包区")
            {
                flName = "EMPLOYEE_NAME";
                CLM_NAME.FieldName = flName;
                try
                {
                    Dictionary<string, string> dicWhere = new Dictionary<string, string>();
                    dicWhere.Add("OWNER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicWhere.Add("EMPLOYEE_TYPE", "承包区");
                    string json = JsonConvertHelper.DicToTableJson(dicWhere, "TAB_EMPLOYEE_QRY");
                    DataSet dataset = HttpHelper.TransData(ServerName.MAIN_SERVICE, "qryTAB_EMPLOYEE", json);
                    if (BaseUtility.IsTranOK(dataset))
                    {
                        dtInfo = dataset.Tables[0];

                    }
                    else
                    {
                        dtInfo = new DataTable();
                        XtraMessageBox.Show(BaseUtility.GetError(dataset), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error("查询出错：", ex);
                    XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                tree_DispList.KeyFieldName = flName;

                // Skipped when no rows came back, leaving the tree without a data source.
                if (BaseUtility.GetRowCount(dtInfo) > 0)
                {
                    foreach (DataRow dr in dtInfo.Rows)
                    {
                        // Appends the code to the display name, e.g. name N with code 7 becomes
                        // "N(7)". Two employees sharing a name then stay separate after the
                        // distinct ToTable, and search text and returned names carry the "(code)"
                        // suffix.
                        dr["EMPLOYEE_NAME"] = dr["EMPLOYEE_NAME"].ToString() + "(" + dr["EMPLOYEE_CODE"].ToString() + ")";
                    }
                    // Commits the edited names so the rows are no longer marked as modified before
                    // the view is copied.
                    dtInfo.AcceptChanges();
                    DataView dv = dtInfo.DefaultView;
                    // Binds a one-column distinct copy, so the tree is a flat list with one node
                    // per distinct EMPLOYEE_NAME.
                    tree_DispList.DataSource = dv.ToTable(true, "EMPLOYEE_NAME");
                    tree_DispList.KeyFieldName = "EMPLOYEE_NAME";
                }




            }
            // Same server query as 承包区, but names are not suffixed with codes. Employees with the
            // same name therefore collapse into a single node.
            if (type == "承包区启用")
            {
                flName = "EMPLOYEE_NAME";
                CLM_NAME.FieldName = flName;
                try
                {
                    Dictionary<string, string> dicWhere = new Dictionary<string, string>();
                    dicWhere.Add("OWNER_SITE", BaseInfoCommon.CurrentUser.OWNER_SITE);
                    dicWhere.Add("EMPLOYEE_TYPE", "承包区");
                    string json = JsonConvertHelper.DicToTableJson(dicWhere, "TAB_EMPLOYEE_QRY");
                    DataSet dataset = HttpHelper.TransData(ServerName.MAIN_SERVICE, "qryTAB_EMPLOYEE", json);
                    if (BaseUtility.IsTranOK(dataset))
                    {
                        dtInfo = dataset.Tables[0];

                    }
                    else
                    {
                        dtInfo = new DataTable();
                        XtraMessageBox.Show(BaseUtility.GetError(dataset), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Error("查询出错：", ex);
                    XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                tree_DispList.KeyFieldName = flName;

                if (BaseUtility.GetRowCount(dtInfo) > 0)
                {
                    dtInfo.AcceptChanges();
                    DataView dv = dtInfo.DefaultView;
                    tree_DispList.DataSource = dv.ToTable(true, "EMPLOYEE_NAME");
                    tree_DispList.KeyFieldName = "EMPLOYEE_NAME";
                }




            }
            // Bound flat list from the local TAB_PROVINCE table, keyed and parented on PROVINCE.
            if (type == "省份")
            {
                flName = "PROVINCE";
                CLM_NAME.FieldName = flName;
                dtInfo = sqlitehelper.GetSqliteData("TAB_PROVINCE");

                tree_DispList.KeyFieldName = flName;
                tree_DispList.ParentFieldName = "PROVINCE";
                tree_DispList.DataSource = dtInfo;

            }
            // Runs after the tree is built and flName is set, so lookups use the loaded nodes.
            if (!string.IsNullOrWhiteSpace(StrResult))
            {
                CheckNode();
            }
        }

        /// <summary>
        /// 选中节点
        /// </summary>
        private void CheckNode()
        {
            string strlist = StrResult;
            // A value from an earlier sb_Choose_Click, such as ";a;b;", also yields empty pieces
            // at both ends alongside "a" and "b".
            string[] strs = strlist.Split(';');
            if (strs.Length > 0)
            {
                for (int i = 0; i < strs.Length; i++)
                {
                    // Looks up a node whose flName value equals the piece exactly; names with no
                    // node are silently skipped.
                    TreeListNode FocusedDataNode = tree_DispList.FindNodeByFieldValue(flName, strs[i]);//返回节点位置    
                    if (FocusedDataNode != null)
                    {
                        FocusedDataNode.CheckState = CheckState.Checked;
                    }

                }
                // Expands everything so pre-checked nodes deep in the tree are visible.
                tree_DispList.ExpandAll();
            }
        }

        /// <summary>
        /// 展开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Open_Click(object sender, EventArgs e)
        {
            // The button's caption is the only toggle state: 展开 means the next click expands and
            // switches the caption to 收缩, and vice versa.
            if (sb_Open.Text == "展开")
            {
                tree_DispList.ExpandAll();

                sb_Open.Text = "收缩";
            }
            else
            {
                tree_DispList.CollapseAll();
                sb_Open.Text = "展开";
            }
        }
        private void tree_DispList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Cascading is on by default, since the designer sets checkEdit1 to true. It pushes
            // the node's new state to all descendants, but ancestors are left unchanged here.
            if (checkEdit1.Checked == true)
            {
                SetCheckedChildNodes(e.Node, e.Node.CheckState);
            }
        }

        /// <summary>
        /// 勾选子节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            // Depth-first recursion that sets every descendant to the same state; a leaf has no
            // child nodes, so the loop ends there.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// 勾选父节点
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            // Walks up from node to the root. Each parent becomes check if all its children equal
            // check, otherwise Indeterminate. The recursion passes the original check upward, so
            // an Indeterminate parent also makes every ancestor Indeterminate.
            if (node.ParentNode != null)
            {
                bool b = false;
                CheckState state;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    state = node.ParentNode.Nodes[i].CheckState;
                    if (!check.Equals(state))
                    {
                        // b starts false, so this sets it to true and the loop stops at the first
                        // differing sibling.
                        b = !b;
                        break;
                    }
                }
                node.ParentNode.CheckState = b ? CheckState.Indeterminate : check;
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Name_KeyDown(object sender, KeyEventArgs e)
        {
            // 13 is the Enter key code; other keys and blank text do nothing.
            if (e.KeyValue != 13)
                return;
            if (string.IsNullOrEmpty(this.txt_Name.Text.Trim()))
                return;
            string value = this.txt_Name.Text.Trim();
            // Exact match on the flName column, so for 承包区 the search text must include the
            // "(code)" suffix.
            TreeListNode FocusedDataNode = tree_DispList.FindNodeByFieldValue(flName, txt_Name.Text.Trim());//返回节点位置    
            if (FocusedDataNode == null)
            {
                XtraMessageBox.Show("站点 '" + value + "' 不存在树形列表中!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Moves keyboard focus into the tree and focuses the found node without checking it.
            tree_DispList.Focus();
            tree_DispList.FocusedNode = FocusedDataNode;
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_SelectAll_Click(object sender, EventArgs e)
        {
            // Checks every node, including province and city nodes.
            tree_DispList.CheckAll();
        }

        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_TheAll_Click(object sender, EventArgs e)
        {
            // Starts the inversion from the root nodes of the tree.
            SelectInverse(tree_DispList.Nodes);
        }

        /// <summary>
        /// Only leaves are flipped; parent nodes are then recomputed from their children. Example:
        /// a city with site a checked and b unchecked. Flipping a makes the city Unchecked, then
        /// flipping b makes the city Indeterminate. Root nodes of the flat bound lists have no
        /// children, so they are flipped directly.
        /// </summary>
        private void SelectInverse(TreeListNodes nodes) //反选
        {
            foreach (TreeListNode node in nodes)
            {
                if (node.Nodes.Count == 0)
                {
                    node.Checked = node.Checked == true ? false : true;
                    // Called once per flipped leaf, so ancestors always reflect the siblings
                    // flipped so far.
                    SetCheckedParentNodes(node, node.CheckState);
                }
                else
                    SelectInverse(node.Nodes);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Close_Click(object sender, EventArgs e)
        {
            // Leaves StrResult as it was; only sb_Choose_Click rewrites it.
            this.Close();
        }

        /// <summary>
        /// 选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sb_Choose_Click(object sender, EventArgs e)
        {
            // Resets the result to a leading separator, so each name appended below ends with ';'.
            this.StrResult = ";";
            // Returns checked nodes at every level, so province and city names are included along
            // with site names.
            List<TreeListNode> listnode = tree_DispList.GetAllCheckedNodes();
            if (type == "网点")
            {
                foreach (var item in listnode)
                {
                    // For 网点, keeps only names that exist as SITE_NAME in dtInfo, which drops
                    // checked province and city nodes unless a site shares their name. Single
                    // quotes are doubled so names containing ' still form a valid filter.
                    DataRow[] dr = dtInfo.Select(" SITE_NAME = '" + item.GetValue(flName).ToString().Replace("'", "''") + "'");
                    if (dr.Length > 0)
                    {
                        this.StrResult += item.GetValue(flName).ToString() + ";";
                    }
                }
            }
            else
            {
                foreach (var item in listnode)
                {
                    this.StrResult += item.GetValue(flName).ToString() + ";";
                }
            }

            // Setting DialogResult to OK before closing is what tells the caller the new StrResult
            // should be used.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
