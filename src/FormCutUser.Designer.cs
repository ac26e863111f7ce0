using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Recharge
{
    partial class FormCutUser
    {
        private System.Windows.Forms.TextBox txt_memo;
        private System.Windows.Forms.Label lb_memo;
        private System.Windows.Forms.Label lb_sex;
        private System.Windows.Forms.TextBox txt_telphone;
        private System.Windows.Forms.TextBox txt_identitycard;
        private System.Windows.Forms.TextBox txt_cardno;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label lb_telnumber;
        private System.Windows.Forms.Label lb_identitycard;
        private System.Windows.Forms.Label lb_cardno;
        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_perid;
        private System.Windows.Forms.Label label5;
        private GroupPanel groupPanel1;
        private System.Windows.Forms.TextBox txtSex;
        private ButtonX btnCutUser;
        private ButtonX btnOK;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.lb_sex = new System.Windows.Forms.Label();
            this.txt_telphone = new System.Windows.Forms.TextBox();
            this.txt_identitycard = new System.Windows.Forms.TextBox();
            this.txt_cardno = new System.Windows.Forms.TextBox();
            this.txt_perid = new System.Windows.Forms.TextBox();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lb_telnumber = new System.Windows.Forms.Label();
            this.lb_identitycard = new System.Windows.Forms.Label();
            this.lb_cardno = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_name = new System.Windows.Forms.Label();
            this.lb_memo = new System.Windows.Forms.Label();
            this.txt_memo = new System.Windows.Forms.TextBox();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtSex = new System.Windows.Forms.TextBox();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCutUser = new DevComponents.DotNetBar.ButtonX();
            this.panelWorkArea.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWorkArea
            // 
            this.panelWorkArea.Controls.Add(this.btnCutUser);
            this.panelWorkArea.Controls.Add(this.btnOK);
            this.panelWorkArea.Controls.Add(this.groupPanel1);
            this.panelWorkArea.Controls.Add(this.txt_identitycard);
            this.panelWorkArea.Controls.Add(this.lb_identitycard);

            this.panelWorkArea.Size = new System.Drawing.Size(549, 375);
            // 
            // panelTitle
            // 
            this.panelTitle.Size = new System.Drawing.Size(392, 28);

            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(175, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 12);
            this.label6.TabIndex = 13;
            // 
            // lb_sex
            // 
            this.lb_sex.AutoSize = true;
            this.lb_sex.Location = new System.Drawing.Point(247, 15);
            this.lb_sex.Name = "lb_sex";
            this.lb_sex.Size = new System.Drawing.Size(53, 12);
            this.lb_sex.TabIndex = 3;
            this.lb_sex.Text = "性    别";
            // 
            // txt_telphone
            // 
            this.txt_telphone.Location = new System.Drawing.Point(306, 45);
            this.txt_telphone.Name = "txt_telphone";
            this.txt_telphone.ReadOnly = true;
            this.txt_telphone.Size = new System.Drawing.Size(122, 21);
            this.txt_telphone.TabIndex = 2;
            // 
            // txt_identitycard
            // 
            this.txt_identitycard.Location = new System.Drawing.Point(149, 30);
            this.txt_identitycard.Name = "txt_identitycard";
            this.txt_identitycard.Size = new System.Drawing.Size(172, 21);
            this.txt_identitycard.TabIndex = 2;
            // 
            // txt_cardno
            // 
            this.txt_cardno.Location = new System.Drawing.Point(73, 85);
            this.txt_cardno.Name = "txt_cardno";
            this.txt_cardno.ReadOnly = true;
            this.txt_cardno.Size = new System.Drawing.Size(122, 21);
            this.txt_cardno.TabIndex = 1;
            // 
            // txt_perid
            // 
            this.txt_perid.Location = new System.Drawing.Point(73, 12);
            this.txt_perid.Name = "txt_perid";
            this.txt_perid.ReadOnly = true;
            this.txt_perid.Size = new System.Drawing.Size(122, 21);
            this.txt_perid.TabIndex = 1;
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(73, 49);
            this.txt_name.Name = "txt_name";
            this.txt_name.ReadOnly = true;
            this.txt_name.Size = new System.Drawing.Size(122, 21);
            this.txt_name.TabIndex = 1;
            // 
            // lb_telnumber
            // 
            this.lb_telnumber.AutoSize = true;
            this.lb_telnumber.Location = new System.Drawing.Point(247, 48);
            this.lb_telnumber.Name = "lb_telnumber";
            this.lb_telnumber.Size = new System.Drawing.Size(53, 12);
            this.lb_telnumber.TabIndex = 0;
            this.lb_telnumber.Text = "联系电话";
            // 
            // lb_identitycard
            // 
            this.lb_identitycard.AutoSize = true;
            this.lb_identitycard.BackColor = System.Drawing.Color.Transparent;
            this.lb_identitycard.Location = new System.Drawing.Point(90, 33);
            this.lb_identitycard.Name = "lb_identitycard";
            this.lb_identitycard.Size = new System.Drawing.Size(53, 12);
            this.lb_identitycard.TabIndex = 0;
            this.lb_identitycard.Text = "身份证号";
            // 
            // lb_cardno
            // 
            this.lb_cardno.AutoSize = true;
            this.lb_cardno.Location = new System.Drawing.Point(14, 89);
            this.lb_cardno.Name = "lb_cardno";
            this.lb_cardno.Size = new System.Drawing.Size(53, 12);
            this.lb_cardno.TabIndex = 0;
            this.lb_cardno.Text = "用户卡号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "人员编号";
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.Location = new System.Drawing.Point(14, 52);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(53, 12);
            this.lb_name.TabIndex = 0;
            this.lb_name.Text = "用户姓名";
            // 
            // lb_memo
            // 
            this.lb_memo.AutoSize = true;
            this.lb_memo.Location = new System.Drawing.Point(14, 130);
            this.lb_memo.Name = "lb_memo";
            this.lb_memo.Size = new System.Drawing.Size(53, 12);
            this.lb_memo.TabIndex = 5;
            this.lb_memo.Text = "备    注";
            // 
            // txt_memo
            // 
            this.txt_memo.Location = new System.Drawing.Point(73, 125);
            this.txt_memo.Multiline = true;
            this.txt_memo.Name = "txt_memo";
            this.txt_memo.ReadOnly = true;
            this.txt_memo.Size = new System.Drawing.Size(355, 93);
            this.txt_memo.TabIndex = 6;
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;

            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtSex);
            this.groupPanel1.Controls.Add(this.label6);
            this.groupPanel1.Controls.Add(this.lb_sex);
            this.groupPanel1.Controls.Add(this.txt_memo);
            this.groupPanel1.Controls.Add(this.lb_memo);
            this.groupPanel1.Controls.Add(this.lb_name);
            this.groupPanel1.Controls.Add(this.label5);
            this.groupPanel1.Controls.Add(this.txt_telphone);
            this.groupPanel1.Controls.Add(this.lb_cardno);
            this.groupPanel1.Controls.Add(this.txt_cardno);
            this.groupPanel1.Controls.Add(this.lb_telnumber);
            this.groupPanel1.Controls.Add(this.txt_perid);
            this.groupPanel1.Controls.Add(this.txt_name);
            this.groupPanel1.Location = new System.Drawing.Point(26, 76);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(493, 256);

            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;

            this.groupPanel1.TabIndex = 10012;
            this.groupPanel1.Text = "用户信息";
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(306, 12);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = true;
            this.txtSex.Size = new System.Drawing.Size(122, 21);
            this.txtSex.TabIndex = 14;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Location = new System.Drawing.Point(353, 30);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 10013;
            this.btnOK.Text = "查询";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCutUser
            // 
            this.btnCutUser.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCutUser.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCutUser.Enabled = false;
            this.btnCutUser.Location = new System.Drawing.Point(444, 30);
            this.btnCutUser.Name = "btnCutUser";
            this.btnCutUser.Size = new System.Drawing.Size(75, 23);
            this.btnCutUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCutUser.TabIndex = 10014;
            this.btnCutUser.Text = "挂失";
            this.btnCutUser.Click += new System.EventHandler(this.btnCutUser_Click);
            // 
            // FormCutUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 405);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormCutUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "挂失";
            this.panelWorkArea.ResumeLayout(false);
            this.panelWorkArea.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
