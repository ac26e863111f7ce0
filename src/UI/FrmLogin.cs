/*
 * Login dialog. btn_login_Click checks the name and password against m_SysUser; on a match it
 * fills the shared Pub fields with the operator, the village record and the card password setting,
 * then closes with DialogResult.OK. Cancel or Esc closes the dialog with Cancel.
 */
using System;
using System.Windows.Forms;
using Recharge.Model;
using MessageBoxEx = Common.MessageBoxEx.MessageBoxEx;

namespace Recharge.UI
{
    /// <summary>
    /// 登录：验证操作员并设置本次登录的公共变量
    /// </summary>
    public class FrmLogin : Form
    {
        private Label lb_name;
        private Label lb_pwd;
        private TextBox txt_name;
        private TextBox txt_pwd;
        private Button btn_login;
        private Button btn_cancel;

        private readonly BLL.m_SysUser _bllSysUser = new BLL.m_SysUser();
        private readonly BLL.m_Village _bllVillage = new BLL.m_Village();
        private readonly BLL.m_Config _bllConfig = new BLL.m_Config();

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void btn_login_Click(object sender, EventArgs e)
        {
            if (txt_name.Text.Trim().Length == 0)
            {
                MessageBoxEx.Show("请输入操作员！");
                return;
            }
            // The name is trimmed but the password is passed as typed, so leading or trailing
            // spaces count as part of it.
            m_SysUser user = _bllSysUser.GetModel(txt_name.Text.Trim(), txt_pwd.Text);
            if (user == null)
            {
                MessageBoxEx.Show("操作员或密码错误！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Pub.UserId = user.ID;
            Pub.UserName = user.vc_Name;
            Pub.Pwd = user.vc_PassWord;
            // Read only after a successful match, so a failed login sets none of the Pub fields.
            Pub.ModelVillage = _bllVillage.GetModel();
            Pub.StrCardPassWord = _bllConfig.GetValue(EnumSystemConfigKeys.CardPassWord);
            // Setting DialogResult closes the modal form and returns OK to the caller of
            // ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lb_name = new Label();
            this.lb_pwd = new Label();
            this.txt_name = new TextBox();
            this.txt_pwd = new TextBox();
            this.btn_login = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Location = new System.Drawing.Point(40, 33);
            this.lb_name.Name = "lb_name";
            this.lb_name.Text = "操作员：";
            // 
            // lb_pwd
            // 
            this.lb_pwd.AutoSize = true;
            this.lb_pwd.Location = new System.Drawing.Point(40, 68);
            this.lb_pwd.Name = "lb_pwd";
            this.lb_pwd.Text = "密  码：";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(105, 30);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(150, 21);
            this.txt_name.TabIndex = 0;
            // 
            // txt_pwd
            // 
            this.txt_pwd.Location = new System.Drawing.Point(105, 65);
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.PasswordChar = '*';
            this.txt_pwd.Size = new System.Drawing.Size(150, 21);
            this.txt_pwd.TabIndex = 1;
            // 
            // btn_login
            // 
            this.btn_login.Location = new System.Drawing.Point(70, 110);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(75, 25);
            this.btn_login.TabIndex = 2;
            this.btn_login.Text = "登录";
            this.btn_login.Click += new EventHandler(this.btn_login_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(165, 110);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "取消";
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btn_login;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(310, 160);
            this.Controls.Add(this.lb_name);
            this.Controls.Add(this.lb_pwd);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.txt_pwd);
            this.Controls.Add(this.btn_login);
            this.Controls.Add(this.btn_cancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "小区充值管理系统 - 登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
