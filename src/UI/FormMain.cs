/*
 * Main window whose menu opens each feature. Six items show their forms as modal dialogs, while
 * staff management and top-up history are embedded in panelMain through ShowInWorkArea, which
 * disposes the page shown before. The window starts maximized, with the menu above a panel that
 * fills the rest.
 */
using System;
using System.Windows.Forms;

namespace Recharge.UI
{
    /// <summary>
    /// 主窗口：菜单打开各功能，人员管理和充值历史报表显示在工作区内
    /// </summary>
    public class FormMain : Form
    {
        private MenuStrip menuMain;
        private ToolStripMenuItem menuAddUser;
        private ToolStripMenuItem menuAddMoney;
        private ToolStripMenuItem menuAddTimes;
        private ToolStripMenuItem menuCutUser;
        private ToolStripMenuItem menuFillUser;
        private ToolStripMenuItem menuZxUser;
        private ToolStripMenuItem menuCutUsers;
        private ToolStripMenuItem menuAddMoneyHistory;
        private Panel panelMain;

        public FormMain()
        {
            InitializeComponent();
        }

        private void menuAddUser_Click(object sender, EventArgs e)
        {
            new FormAddUser().ShowDialog(this);
        }

        private void menuAddMoney_Click(object sender, EventArgs e)
        {
            new FormAddMoney().ShowDialog(this);
        }

        private void menuAddTimes_Click(object sender, EventArgs e)
        {
            new FormAddTimes().ShowDialog(this);
        }

        private void menuCutUser_Click(object sender, EventArgs e)
        {
            new FormCutUser().ShowDialog(this);
        }

        private void menuFillUser_Click(object sender, EventArgs e)
        {
            new FormFillUser().ShowDialog(this);
        }

        private void menuZxUser_Click(object sender, EventArgs e)
        {
            new FormZxUser().ShowDialog(this);
        }

        private void menuCutUsers_Click(object sender, EventArgs e)
        {
            FormCutUsers form = new FormCutUsers();
            ShowInWorkArea(form);
            // Called after ShowInWorkArea, so the page is already docked and shown when LoadData
            // runs.
            form.LoadData();
        }

        private void menuAddMoneyHistory_Click(object sender, EventArgs e)
        {
            ShowInWorkArea(new FormAddMoneyHistory());
        }

        /// <summary>
        /// 在工作区内显示，替换原来的页面
        /// </summary>
        private void ShowInWorkArea(Form form)
        {
            // Each call leaves at most one page in the panel, so only index 0 is disposed;
            // disposing it also removes it from the panel.
            if (panelMain.Controls.Count > 0)
            {
                panelMain.Controls[0].Dispose();
            }
            // A form has to have TopLevel set to false before it can be added as a child control;
            // adding a top-level form throws.
            form.TopLevel = false;
            form.Dock = DockStyle.Fill;
            panelMain.Controls.Add(form);
            form.Show();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// panelMain is added before the menu, so the top-docked menu lays out first and the fill
        /// panel takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuMain = new MenuStrip();
            this.menuAddUser = new ToolStripMenuItem();
            this.menuAddMoney = new ToolStripMenuItem();
            this.menuAddTimes = new ToolStripMenuItem();
            this.menuCutUser = new ToolStripMenuItem();
            this.menuFillUser = new ToolStripMenuItem();
            this.menuZxUser = new ToolStripMenuItem();
            this.menuCutUsers = new ToolStripMenuItem();
            this.menuAddMoneyHistory = new ToolStripMenuItem();
            this.panelMain = new Panel();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new ToolStripItem[] {
            this.menuAddUser,
            this.menuAddMoney,
            this.menuAddTimes,
            this.menuCutUser,
            this.menuFillUser,
            this.menuZxUser,
            this.menuCutUsers,
            this.menuAddMoneyHistory});
            this.menuMain.Name = "menuMain";
            // 
            // menuAddUser
            // 
            this.menuAddUser.Name = "menuAddUser";
            this.menuAddUser.Text = "开户";
            this.menuAddUser.Click += new EventHandler(this.menuAddUser_Click);
            // 
            // menuAddMoney
            // 
            this.menuAddMoney.Name = "menuAddMoney";
            this.menuAddMoney.Text = "充值";
            this.menuAddMoney.Click += new EventHandler(this.menuAddMoney_Click);
            // 
            // menuAddTimes
            // 
            this.menuAddTimes.Name = "menuAddTimes";
            this.menuAddTimes.Text = "电梯包月";
            this.menuAddTimes.Click += new EventHandler(this.menuAddTimes_Click);
            // 
            // menuCutUser
            // 
            this.menuCutUser.Name = "menuCutUser";
            this.menuCutUser.Text = "挂失";
            this.menuCutUser.Click += new EventHandler(this.menuCutUser_Click);
            // 
            // menuFillUser
            // 
            this.menuFillUser.Name = "menuFillUser";
            this.menuFillUser.Text = "补卡";
            this.menuFillUser.Click += new EventHandler(this.menuFillUser_Click);
            // 
            // menuZxUser
            // 
            this.menuZxUser.Name = "menuZxUser";
            this.menuZxUser.Text = "注销";
            this.menuZxUser.Click += new EventHandler(this.menuZxUser_Click);
            // 
            // menuCutUsers
            // 
            this.menuCutUsers.Name = "menuCutUsers";
            this.menuCutUsers.Text = "人员管理";
            this.menuCutUsers.Click += new EventHandler(this.menuCutUsers_Click);
            // 
            // menuAddMoneyHistory
            // 
            this.menuAddMoneyHistory.Name = "menuAddMoneyHistory";
            this.menuAddMoneyHistory.Text = "充值历史报表";
            this.menuAddMoneyHistory.Click += new EventHandler(this.menuAddMoneyHistory_Click);
            // 
            // panelMain
            // 
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Name = "panelMain";
            // 
            // FormMain
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
            this.Name = "FormMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "小区充值管理系统";
            this.WindowState = FormWindowState.Maximized;
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
