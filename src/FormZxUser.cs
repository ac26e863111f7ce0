/*
 * A card-cancellation form: reading a card loads the holder and card records onto labels, and the
 * cancel button marks that holder cancelled, writes to the card and stores a record that zeroes
 * the balance. btn_read_Click fills the shared fields _modelPerson and _modelCard, which
 * btn_add_Click then uses, so a successful read must come before a cancel. The cancel button
 * starts disabled and is enabled only at the end of a complete read. After a cancel that succeeds
 * or a confirmation that is declined, it is disabled again, so another read is needed.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using DevComponents.DotNetBar;
using MessageBoxEx = Common.MessageBoxEx.MessageBoxEx;

namespace Recharge
{
    public class FormZxUser : Common.frmBase
    {
        public FormZxUser()
        {
            InitializeComponent();
            // Set after InitializeComponent so the base form's title is not replaced by designer
            // values.
            base.FormTitle = "注销卡";
        }

        private Label lb_starttime;
        private Label lb_deposit;
        private Label lb_memo;
        private Label lb_sex;
        private Label lb_name;
        private Label label3;

        private Label label5;

        private Label label1;
        private Label l_perid;

        private int addmonth = 0;//追加的月份
        private int cardcount = 0;//追加的次数
        private int month = 0;//卡的包月情况
        /// <summary>
        /// Reused as the out buffer for both card reads: on failure it holds the message to show,
        /// on success the data read.
        /// </summary>
        private string strtemp = "";//读卡过程中袋底的消息
        private string error = "";//读卡过程中返回的消息
        private TextBox textBox1;
        private Label l_name;
        private Label l_sex;
        private Label l_currentmoney;

         BLL.m_Person _bllPerson=new BLL.m_Person();
         BLL.m_Card _bllCard = new BLL.m_Card();
         /// <summary>
         /// Holds the holder found by the last read; btn_add_Click changes its state and saves it.
         /// </summary>
         Recharge.Model.m_Person _modelPerson = new Model.m_Person();
         /// <summary>
         /// Holds the newest card record from the last read, with balance fields already set for
         /// the zeroing record that btn_add_Click adds.
         /// </summary>
         Recharge.Model.m_Card _modelCard=new Model.m_Card();
        List<Recharge.Model.m_Person> _listPerson = null;
        private Label label6;
        private Label label2;
        private Label lb_month;
        List<Recharge.Model.m_Card> _listCard = null;
        private Label label7;
        private Label l_deposit;
        private Label l_starttime;
        private Button button1;
        private Button button2;
        private ButtonX btnZxUser;
        private ButtonX btnReadCard;
        
        /// <summary>
        /// 按卡号读卡
        /// </summary>
        private void btn_read_Click(object sender, EventArgs e)
        {
            l_perid.Text = "";
            l_deposit.Text = "";
            l_starttime.Text = "";
            l_currentmoney.Text = "";
            lb_month.Text = "";
            l_name.Text = "";
            l_sex.Text = "";
            // If the reader does not initialise, the message from error is not shown; a fixed text
            // is shown instead.
            if (Pub.OperateCard.UsbInit(out error))
            {
                if (!Pub.OperateCard.ReadCardPersonId(out strtemp))
                {
                    MessageBoxEx.Show(strtemp);
                }
                else
                {
                    l_perid.Text = strtemp;
                    // Single quotes are doubled so the id stays inside the SQL string literal of
                    // the filter.
                    _listPerson = _bllPerson.GetModelList(string.Format("vc_code='{0}'", l_perid.Text.Replace("'", "''")));
                    if (_listPerson != null && _listPerson.Count > 0)
                    {
                        _modelPerson = _listPerson[0];
                        l_perid.Text = strtemp;
                        l_deposit.Text = _modelPerson.i_deposit.ToString();
                        // Enabled again below only once the balance and the card record are read.
                         btnZxUser.Enabled = false;
                        // A holder with no open date shows an empty open date.
                        l_starttime.Text = _modelPerson.dt_StartTime?.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        // An empty id makes btn_add_Click stop with its "read the card" prompt.
                        l_perid.Text = "";
                        return;
                    }

                    if (!Pub.OperateCard.ReadCardDateAndMoney(out strtemp))
                    {
                        MessageBoxEx.Show(strtemp);
                    }
                    else
                    {
                       
                        // Index 2 of the comma-separated read result is the balance. A result with
                        // fewer than three fields throws here.
                        string[] sArray = strtemp.Split(',');
                        l_currentmoney.Text = sArray[2];
                        this.month = _modelCard.i_Month;
                        // A holder with no card code is looked up with an empty code.
                        _listCard = _bllCard.GetModelList(string.Format("vc_code='{0}'", (_listPerson[0].vc_CardCode ?? "").Replace("'", "''")));
                        if (_listCard != null && _listCard.Count > 0)
                        {
                            // With several matching records, the last one in the list is used.
                            _modelCard = _listCard[_listCard.Count - 1];
                            this.lb_month.Text = _modelCard.i_Month == 1 ? "包月" : "非包月";//显示是否包月,1为包月
                            // The balance becomes the last amount, and its negative the change.
                            // For a balance of "35", i_LastMoney is 35 and i_CurrentMoney is -35.
                            // int.Parse throws if the field is not an integer.
                            _modelCard.i_LastMoney = int.Parse(l_currentmoney.Text);
                            _modelCard.i_CurrentMoney = 0-int.Parse(l_currentmoney.Text);
                        }
                        else
                        {
                            MessageBoxEx.Show("未查询到对应的卡信息！");
                            return;
                        }
                        this.l_name.Text = _modelPerson.vc_Name;
                        // An i_Sex of 0 shows 女; any other value shows 男.
                        this.l_sex.Text = _modelPerson.i_Sex== 0 ? "女" : "男";
                        btnZxUser.Enabled = true;
                    }
                }

            }
            else
            {
                MessageBoxEx.Show("读卡失败！");
            }
        }

 
        /// <summary>
        /// 注销用户
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (l_perid.Text == "")
            {
                MessageBoxEx.Show("请读卡！");
                return;
            }
            // State 3 is the value this form writes for a cancelled holder.
            if (_modelPerson.i_State == 3)
            {
                MessageBoxEx.Show("此卡已注销");
                return;
            }

            if (MessageBoxEx.Show("确认要注销用户 【" + _modelPerson.vc_Name + "】 吗?", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The holder is saved as cancelled before the card is written; the failure paths
                // below set the state to 0, not to whatever state it had before.
                _modelPerson.i_State = 3;
                _bllPerson.Update(_modelPerson);
                // Passes the holder code, today's date as eight digits in yyyyMMdd form, and the
                // value 5 as both a string and an int.
                if (Pub.OperateCard.WriteCardgl(_modelPerson.vc_Code, System.DateTime.Now.ToString("yyyyMMdd"), 5.ToString(), 5, out error))
                {
                        // The zeroing record is stored only after the card write succeeded. If Add
                        // returns 0 or less, the holder is set back to state 0, as after a failed
                        // write, and the card keeps the cancel entry.
                        if (_bllCard.Add( _modelCard) > 0)
                        {
                            MessageBoxEx.Show(string.Format("用户【{0}】注销成功", _modelPerson.vc_Name));
                        }
                        else
                        {
                            MessageBoxEx.Show(string.Format("用户【{0}】注销失败", _modelPerson.vc_Name));
                            _modelPerson.i_State = 0;
                            _bllPerson.Update(_modelPerson);
                            return;
                        }
                }
                else
                {
                    // A failed card write leaves no card record added, and the holder goes back to
                    // state 0.
                    MessageBoxEx.Show(string.Format("用户【{0}】注销失败", _modelPerson.vc_Name));
                    _modelPerson.i_State = 0;
                    _bllPerson.Update(_modelPerson);
                    return;
                }
            }
            // Reached after a successful cancel or a declined confirmation; the failure paths
            // return earlier and leave the cancel button enabled.
            btnZxUser.Enabled = false;
            btnReadCard.Enabled = true;
        }
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not from a
            // finalizer.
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
            this.lb_sex = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_name = new System.Windows.Forms.Label();
            this.lb_memo = new System.Windows.Forms.Label();
            this.lb_starttime = new System.Windows.Forms.Label();
            this.lb_deposit = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.l_perid = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.l_name = new System.Windows.Forms.Label();
            this.l_sex = new System.Windows.Forms.Label();
            this.l_currentmoney = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.l_deposit = new System.Windows.Forms.Label();
            this.l_starttime = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_month = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnZxUser = new DevComponents.DotNetBar.ButtonX();
            this.btnReadCard = new DevComponents.DotNetBar.ButtonX();
            this.panelWorkArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWorkArea
            // 
            this.panelWorkArea.Controls.Add(this.btnReadCard);
            this.panelWorkArea.Controls.Add(this.btnZxUser);
            this.panelWorkArea.Controls.Add(this.label5);
            this.panelWorkArea.Controls.Add(this.lb_name);
            this.panelWorkArea.Controls.Add(this.lb_starttime);
            this.panelWorkArea.Controls.Add(this.lb_month);
            this.panelWorkArea.Controls.Add(this.lb_sex);
            this.panelWorkArea.Controls.Add(this.l_deposit);
            this.panelWorkArea.Controls.Add(this.l_currentmoney);
            this.panelWorkArea.Controls.Add(this.l_sex);
            this.panelWorkArea.Controls.Add(this.lb_memo);
            this.panelWorkArea.Controls.Add(this.lb_deposit);
            this.panelWorkArea.Controls.Add(this.l_starttime);
            this.panelWorkArea.Controls.Add(this.label2);
            this.panelWorkArea.Controls.Add(this.l_name);
            this.panelWorkArea.Controls.Add(this.label3);
            this.panelWorkArea.Controls.Add(this.l_perid);
            this.panelWorkArea.Controls.Add(this.label1);
            this.panelWorkArea.Size = new System.Drawing.Size(473, 300);
            // 
            // panelTitle
            // 
            this.panelTitle.Size = new System.Drawing.Size(316, 28);
            // 
            // lb_sex
            // 
            this.lb_sex.AutoSize = true;
            this.lb_sex.BackColor = System.Drawing.Color.Transparent;
            this.lb_sex.Location = new System.Drawing.Point(232, 85);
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
            // lb_memo
            // 
            this.lb_memo.AutoSize = true;
            this.lb_memo.BackColor = System.Drawing.Color.Transparent;
            this.lb_memo.Location = new System.Drawing.Point(232, 36);
            this.lb_memo.Name = "lb_memo";
            this.lb_memo.Size = new System.Drawing.Size(65, 12);
            this.lb_memo.TabIndex = 5;
            this.lb_memo.Text = "当前余额：";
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
            this.lb_deposit.Location = new System.Drawing.Point(232, 133);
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
            this.label3.Location = new System.Drawing.Point(399, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = "(元)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.Location = new System.Drawing.Point(399, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 10013;
            this.label1.Text = "(元)";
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
            this.l_sex.Location = new System.Drawing.Point(305, 85);
            this.l_sex.Name = "l_sex";
            this.l_sex.Size = new System.Drawing.Size(0, 12);
            this.l_sex.TabIndex = 10018;
            // 
            // l_currentmoney
            // 
            this.l_currentmoney.AutoSize = true;
            this.l_currentmoney.BackColor = System.Drawing.Color.Transparent;
            this.l_currentmoney.Location = new System.Drawing.Point(306, 36);
            this.l_currentmoney.Name = "l_currentmoney";
            this.l_currentmoney.Size = new System.Drawing.Size(0, 12);
            this.l_currentmoney.TabIndex = 10018;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(765, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 12);
            this.label6.TabIndex = 10019;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(984, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 12);
            this.label7.TabIndex = 10019;
            // 
            // l_deposit
            // 
            this.l_deposit.AutoSize = true;
            this.l_deposit.BackColor = System.Drawing.Color.Transparent;
            this.l_deposit.Location = new System.Drawing.Point(306, 133);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(28, 173);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "是否包月：";
            // 
            // lb_month
            // 
            this.lb_month.AutoSize = true;
            this.lb_month.BackColor = System.Drawing.Color.Transparent;
            this.lb_month.Location = new System.Drawing.Point(97, 173);
            this.lb_month.Name = "lb_month";
            this.lb_month.Size = new System.Drawing.Size(0, 12);
            this.lb_month.TabIndex = 10018;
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
            // btnZxUser
            // 
            this.btnZxUser.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnZxUser.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnZxUser.Enabled = false;
            this.btnZxUser.Location = new System.Drawing.Point(283, 234);
            this.btnZxUser.Name = "btnZxUser";
            this.btnZxUser.Size = new System.Drawing.Size(75, 23);
            this.btnZxUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnZxUser.TabIndex = 10030;
            this.btnZxUser.Text = "注销";
            this.btnZxUser.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadCard.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReadCard.Location = new System.Drawing.Point(123, 234);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(75, 23);
            this.btnReadCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReadCard.TabIndex = 10031;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btn_read_Click);
            // 
            // FormZxUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(475, 330);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormZxUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "注销";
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

        #endregion
    }
}
