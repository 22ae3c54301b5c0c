/*
 * Builds the MDI shell: a function menu from Screens, a window list, a toolbar that forwards to
 * the active child, and a status line for the current user. Menu items open screens through
 * OpenForm. OpenForm reuses an open child of the same class or creates one by reflection from the
 * class name. Toolbar commands only reach children derived from BaseFrm; other children open
 * normally but the toolbar ignores them.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace TALTARIA
{
    /// <summary>
    /// 主窗体：功能菜单、工具栏（调用当前功能窗体的命令）、多文档容器
    /// </summary>
    public class FrmMain : BaseFrm
    {
        /// <summary>
        /// 菜单中的功能窗体：类名, 标题
        /// </summary>
        private static readonly string[,] Screens =
        {
            { "FrmAccountManage", "账户管理" },
            { "FrmBalanceAccountManage", "账户管理（预付款）" },
            { "FrmKFTBalanceAccountManage", "快付通账户管理" },
            { "FrmDOBalanceAccountManage", "直退账户管理" },
            { "FrmAreaBalanceAccountManage", "承包区账户管理" },
            { "FrmRechargeLimitation", "财付通充值限额" },
            { "FrmCentralAccountInfo", "中心账户信息维护" },
            { "FrmBalanceDetailRegister", "结算明细录入" },
            { "FrmBalanceDetailImportRegister", "结算明细录入(导入)" },
            { "FrmTopUpDetailRegister", "结算充值录入" },
            { "FrmPunishmentDetailRegister", "结算罚款录入" },
            { "FrmKftRecharge", "快付通充值录入" },
            { "FrmBalanceRegister", "快付通结算明细录入" },
            { "FrmHQBalanceDetailRegister", "总部跨级扣款登记" },
            { "FrmSkipAdd", "总部跨级扣款登记（单笔）" },
            { "FrmFixedFeeMaintenance", "结算费用设置" },
            { "FrmFixedFeeMaintenanceEmp", "结算费用设置（业务员）" },
            { "FrmPaymentAdvance", "预付款充值" },
            { "FrmPingOpenAccountRegister", "平安银行开户登记" },
            { "FrmBillConfirmation", "结算账单（财务）" },
            { "FrmSurSiteDetailSearch", "分拨中心结算查询" },
            { "FrmRollQuery", "转入转出查询" },
            { "AdvanceCodQuery", "网点代收货款查询" },
            { "FrmSettlementBillStatistic", "账单结算(财务)" },
            { "FrmQuickPayTransferRegister", "快付通转账录入" },
            { "FrmTransferAccount", "开户站点转账单" },
            { "FrmAuditofTransfers", "快付通转账总部审核" },
            { "FrmTransfersTranslation", "快付通转账财务确认" },
            { "FrmTransferSerach", "快付通转账查询" },
            { "FrmWithdrawCashApply", "网点预付款余额提现登记" }
        };

        private readonly ToolStrip toolStrip = new ToolStrip();
        private readonly StatusStrip statusStrip = new StatusStrip();

        public FrmMain()
        {
            Text = "结算管理";
            IsMdiContainer = true;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            WindowState = FormWindowState.Maximized;
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem screens = new ToolStripMenuItem("功能");
            // Each first-column entry must be a Form class in this namespace, or OpenForm reports
            // it as missing when picked.
            for (int i = 0; i < Screens.GetLength(0); i++)
            {
                // name is declared inside the loop, so each menu delegate captures its own class
                // name.
                string name = Screens[i, 0];
                screens.DropDownItems.Add(Screens[i, 1], null, delegate { OpenForm(name); });
            }
            menu.Items.Add(screens);
            menu.Items.Add(new ToolStripMenuItem("窗口") { Name = "windows" });
            // Pointing MdiWindowListItem at the empty 窗口 menu makes WinForms list the open
            // children there.
            menu.MdiWindowListItem = (ToolStripMenuItem)menu.Items["windows"];
            AddTool("查询", f => f.Serach());
            AddTool("新增", f => f.Add());
            AddTool("修改", f => f.Modify());
            AddTool("删除", f => f.Delete());
            AddTool("保存", f => f.Save());
            AddTool("撤销", f => f.Revocation());
            AddTool("导入", f => f.Import());
            AddTool("导出", f => f.Export());
            AddTool("退出", f => f.Exit());
            // BaseInfoCommon.CurrentUser must be set before this form is built; it is read without
            // a null check.
            UserInfo user = BaseInfoCommon.CurrentUser;
            statusStrip.Items.Add(user.OWNER_SITE + "  " + user.EMPLOYEE_NAME + "(" + user.EMPLOYEE_CODE + ")");
            Controls.Add(toolStrip);
            // Added after the tool strip, so the menu docks above it.
            Controls.Add(menu);
            Controls.Add(statusStrip);
            MainMenuStrip = menu;
            // FrmName follows the active child and becomes null when no child is active.
            MdiChildActivate += delegate { FrmName = ActiveMdiChild == null ? null : ActiveMdiChild.Name; };
        }

        private void AddTool(string text, Action<BaseFrm> command)
        {
            toolStrip.Items.Add(text, null, delegate
            {
                // When the active child is missing or is not a BaseFrm, only 退出 acts, closing the
                // main form; the other buttons do nothing.
                BaseFrm child = ActiveMdiChild as BaseFrm;
                if (child == null)
                {
                    if (text == "退出")
                        Close();
                    return;
                }
                // Istool is set to true before each forwarded command and is not reset here.
                Istool = true;
                command(child);
            });
        }

        /// <summary>
        /// 打开功能窗体（已打开则激活）；不是 BaseFrm 的窗体（如账单结算）不用工具栏
        /// </summary>
        public Form OpenForm(string className)
        {
            // For example, OpenForm("FrmRollQuery") first looks for an open child of that class.
            // Finding none, it loads TALTARIA.FrmRollQuery from this assembly.
            Form form = MdiChildren.FirstOrDefault(f => f.GetType().Name == className);
            if (form == null)
            {
                Type type = typeof(FrmMain).Assembly.GetType(typeof(FrmMain).Namespace + "." + className);
                // A name that is not a Form in this namespace, or that names the main form itself,
                // shows a message and returns null.
                if (type == null || !typeof(Form).IsAssignableFrom(type) || type == typeof(FrmMain))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("没有功能：" + className, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
                // Activator needs a public parameterless constructor on the form.
                form = (Form)Activator.CreateInstance(type);
                form.MdiParent = this;
                form.WindowState = FormWindowState.Maximized;
                // FrmName already holds the new form's name when Show runs its load code.
                FrmName = form.Name;
                try
                {
                    form.Show();
                }
                catch (ObjectDisposedException) when (form.IsDisposed)
                {
                    // 窗体在显示时自行关闭（如本登录网点无权限），Mono 随后仍访问其句柄
                }
            }
            else
                form.Activate();
            // Returns the new or reused form, which may already be disposed if it closed itself
            // while showing.
            return form;
        }

        /// <summary>
        /// 工具栏按钮都可用；各功能窗体的命令自行判断能否执行
        /// </summary>
        public override void SetMenuStatus(string formName, string status)
        {
            // The arguments are ignored, and every call re-enables all toolbar buttons.
            foreach (ToolStripItem item in toolStrip.Items)
                item.Enabled = true;
        }
    }
}
