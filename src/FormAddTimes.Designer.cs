namespace Recharge
{
    partial class FormAddTimes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_sex = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_name = new System.Windows.Forms.Label();
            this.btn_read = new System.Windows.Forms.Button();
            this.lb_stoptime = new System.Windows.Forms.Label();
            this.lb_starttime = new System.Windows.Forms.Label();
            this.lb_deposit = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_add = new System.Windows.Forms.Button();
            this.l_perid = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.l_name = new System.Windows.Forms.Label();
            this.l_sex = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.l_deposit = new System.Windows.Forms.Label();
            this.l_starttime = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.dt_stoptime = new System.Windows.Forms.DateTimePicker();
            this.l_cardno = new DevComponents.DotNetBar.LabelX();
            this.panelWorkArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWorkArea
            // 
            this.panelWorkArea.Controls.Add(this.l_cardno);
            this.panelWorkArea.Controls.Add(this.label9);
            this.panelWorkArea.Controls.Add(this.dt_stoptime);
            this.panelWorkArea.Controls.Add(this.label5);
            this.panelWorkArea.Controls.Add(this.lb_name);
            this.panelWorkArea.Controls.Add(this.lb_starttime);
            this.panelWorkArea.Controls.Add(this.btn_add);
            this.panelWorkArea.Controls.Add(this.btn_read);
            this.panelWorkArea.Controls.Add(this.lb_sex);
            this.panelWorkArea.Controls.Add(this.l_deposit);
            this.panelWorkArea.Controls.Add(this.lb_stoptime);
            this.panelWorkArea.Controls.Add(this.l_sex);
            this.panelWorkArea.Controls.Add(this.lb_deposit);
            this.panelWorkArea.Controls.Add(this.l_starttime);
            this.panelWorkArea.Controls.Add(this.l_name);
            this.panelWorkArea.Controls.Add(this.label3);
            this.panelWorkArea.Controls.Add(this.l_perid);
            this.panelWorkArea.Size = new System.Drawing.Size(550, 276);
            // 
            // panelTitle
            // 
            this.panelTitle.Size = new System.Drawing.Size(393, 28);
            // 
            // lb_sex
            // 
            this.lb_sex.AutoSize = true;
            this.lb_sex.BackColor = System.Drawing.Color.Transparent;
            this.lb_sex.Location = new System.Drawing.Point(232, 36);
            this.lb_sex.Name = "lb_sex";
            this.lb_sex.Size = new System.Drawing.Size(65, 12);
            this.lb_sex.TabIndex = 3;
            this.lb_sex.Text = "性    别：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(28, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "人员编号：";
            // 
            // lb_name
            // 
            this.lb_name.AutoSize = true;
            this.lb_name.BackColor = System.Drawing.Color.Transparent;
            this.lb_name.Location = new System.Drawing.Point(28, 85);
            this.lb_name.Name = "lb_name";
            this.lb_name.Size = new System.Drawing.Size(65, 12);
            this.lb_name.TabIndex = 0;
            this.lb_name.Text = "用户姓名：";
            // 
            // btn_read
            // 
            this.btn_read.Font = new System.Drawing.Font("宋体", 19F);
            this.btn_read.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_read.Location = new System.Drawing.Point(115, 195);
            this.btn_read.Name = "btn_read";
            this.btn_read.Size = new System.Drawing.Size(104, 64);
            this.btn_read.TabIndex = 10006;
            this.btn_read.Text = "读卡";
            this.btn_read.UseVisualStyleBackColor = true;
            this.btn_read.Click += new System.EventHandler(this.btn_read_Click);
            // 
            // lb_stoptime
            // 
            this.lb_stoptime.AutoSize = true;
            this.lb_stoptime.BackColor = System.Drawing.Color.Transparent;
            this.lb_stoptime.ForeColor = System.Drawing.Color.Black;
            this.lb_stoptime.Location = new System.Drawing.Point(232, 133);
            this.lb_stoptime.Name = "lb_stoptime";
            this.lb_stoptime.Size = new System.Drawing.Size(65, 12);
            this.lb_stoptime.TabIndex = 8;
            this.lb_stoptime.Text = "截止日期：";
            // 
            // lb_starttime
            // 
            this.lb_starttime.AutoSize = true;
            this.lb_starttime.BackColor = System.Drawing.Color.Transparent;
            this.lb_starttime.Location = new System.Drawing.Point(28, 133);
            this.lb_starttime.Name = "lb_starttime";
            this.lb_starttime.Size = new System.Drawing.Size(65, 12);
            this.lb_starttime.TabIndex = 7;
            this.lb_starttime.Text = "开户日期：";
            // 
            // lb_deposit
            // 
            this.lb_deposit.AutoSize = true;
            this.lb_deposit.BackColor = System.Drawing.Color.Transparent;
            this.lb_deposit.Location = new System.Drawing.Point(232, 85);
            this.lb_deposit.Name = "lb_deposit";
            this.lb_deposit.Size = new System.Drawing.Size(65, 12);
            this.lb_deposit.TabIndex = 11;
            this.lb_deposit.Text = "押    金：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 10F);
            this.label3.Location = new System.Drawing.Point(399, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = "(元)";
            // 
            // btn_add
            // 
            this.btn_add.Font = new System.Drawing.Font("宋体", 19F);
            this.btn_add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_add.Location = new System.Drawing.Point(324, 195);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(104, 64);
            this.btn_add.TabIndex = 10006;
            this.btn_add.Text = "写卡";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // l_perid
            // 
            this.l_perid.AutoSize = true;
            this.l_perid.BackColor = System.Drawing.Color.Transparent;
            this.l_perid.Location = new System.Drawing.Point(96, 36);
            this.l_perid.Name = "l_perid";
            this.l_perid.Size = new System.Drawing.Size(0, 12);
            this.l_perid.TabIndex = 10018;
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(761, 53);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 21);
            this.textBox1.TabIndex = 10007;
            // 
            // l_name
            // 
            this.l_name.AutoSize = true;
            this.l_name.BackColor = System.Drawing.Color.Transparent;
            this.l_name.Location = new System.Drawing.Point(96, 85);
            this.l_name.Name = "l_name";
            this.l_name.Size = new System.Drawing.Size(0, 12);
            this.l_name.TabIndex = 10018;
            // 
            // l_sex
            // 
            this.l_sex.AutoSize = true;
            this.l_sex.BackColor = System.Drawing.Color.Transparent;
            this.l_sex.Location = new System.Drawing.Point(305, 36);
            this.l_sex.Name = "l_sex";
            this.l_sex.Size = new System.Drawing.Size(0, 12);
            this.l_sex.TabIndex = 10018;
            // 
            // label6
            // 
            this.label6.AccessibleName = "";
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(765, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 12);
            this.label6.TabIndex = 10019;
            // 
            // label7
            // 
            this.label7.AccessibleName = "";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(984, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 12);
            this.label7.TabIndex = 10019;
            // 
            // l_deposit
            // 
            this.l_deposit.AccessibleName = "";
            this.l_deposit.AutoSize = true;
            this.l_deposit.BackColor = System.Drawing.Color.Transparent;
            this.l_deposit.Location = new System.Drawing.Point(306, 85);
            this.l_deposit.Name = "l_deposit";
            this.l_deposit.Size = new System.Drawing.Size(0, 12);
            this.l_deposit.TabIndex = 10018;
            // 
            // l_starttime
            // 
            this.l_starttime.AutoSize = true;
            this.l_starttime.BackColor = System.Drawing.Color.Transparent;
            this.l_starttime.Location = new System.Drawing.Point(96, 133);
            this.l_starttime.Name = "l_starttime";
            this.l_starttime.Size = new System.Drawing.Size(0, 12);
            this.l_starttime.TabIndex = 10018;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(-15, -15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(10, 12);
            this.button1.TabIndex = 10022;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(-15, -15);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(20, 10);
            this.button2.TabIndex = 10024;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(501, 133);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 10028;
            this.label9.Text = "*";
            // 
            // dt_stoptime
            // 
            this.dt_stoptime.CustomFormat = "yyyy年MM月dd日";
            this.dt_stoptime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_stoptime.Location = new System.Drawing.Point(303, 130);
            this.dt_stoptime.Name = "dt_stoptime";
            this.dt_stoptime.Size = new System.Drawing.Size(192, 21);
            this.dt_stoptime.TabIndex = 10027;
            // 
            // l_cardno
            // 
            this.l_cardno.BackgroundStyle.Class = "";
            this.l_cardno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.l_cardno.Location = new System.Drawing.Point(353, 7);
            this.l_cardno.Name = "l_cardno";
            this.l_cardno.Size = new System.Drawing.Size(75, 23);
            this.l_cardno.TabIndex = 10029;
            this.l_cardno.Text = "labelX1";
            this.l_cardno.Visible = false;
            // 
            // FormAddTimes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(552, 306);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormAddTimes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "电梯包月";
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.panelWorkArea.ResumeLayout(false);
            this.panelWorkArea.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_read;
        private System.Windows.Forms.Label lb_stoptime;
        private System.Windows.Forms.Label lb_starttime;
        private System.Windows.Forms.Label lb_deposit;
        private System.Windows.Forms.Label lb_sex;
        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label l_perid;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label l_name;
        private System.Windows.Forms.Label l_sex;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label l_deposit;
        private System.Windows.Forms.Label l_starttime;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dt_stoptime;
        private DevComponents.DotNetBar.LabelX l_cardno;
    }
}
