/*
 * A Windows form that reissues a card. The read button reads the holder's id and balance from the
 * inserted card, finds the holder and card records, and shows them. The fill button stores the
 * loaded holder under the new number entered in txtCardNo, writes that number to the card, and
 * then adds a card record. The two handlers share _modelPerson, _modelCard, month and the label
 * texts, so a complete read must come before the fill. The fill button is enabled only after a
 * read that passes every step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using System.IO.Ports;
using DevComponents.DotNetBar;
namespace Recharge
{
    public class FormFillUser : Common.frmBase
    {
        int addmonth = 0;
        /// <summary>
        /// Sets the title that the base form shows.
        /// </summary>
        public FormFillUser()
        {
            this.InitializeComponent();
            this.FormTitle = "补卡";
        }
        Recharge.BLL.m_Person _bllPerson = new Recharge.BLL.m_Person();
        Recharge.BLL.m_Card _bllCard = new Recharge.BLL.m_Card();
        Recharge.Model.m_Person _modelPerson = new Recharge.Model.m_Person();
        Recharge.Model.m_Card _modelCard = new Recharge.Model.m_Card();
        List<Recharge.Model.m_Person> _listPerson = null;
        List<Recharge.Model.m_Card> _listCard = null;
        int cardcount = 0;
        /// <summary>
        /// Taken from the latest card record's i_Month. btn_add_Click compares it only with 0, and
        /// it is written to both the card and the new record.
        /// </summary>
        int month = 0;
        /// <summary>
        /// Receives each card read's output. On failure it holds the text shown to the user
        /// instead.
        /// </summary>
        string strtemp = "";
        /// <summary>
        /// Filled by UsbInit and WriteCardgl but never displayed.
        /// </summary>
        string error = "";

        #region Methods
        private void btn_read_Click(object sender, EventArgs e)
        {
            // Clears the previous card's values so an early return leaves no stale data behind.
            l_perid.Text = "";
            l_deposit.Text = "";
            l_starttime.Text = "";
            l_currentmoney.Text = "";
            lb_month.Text = "";
            l_name.Text = "";
            l_sex.Text = "";
            if (Pub.OperateCard.UsbInit(out error))
            {
                if (!Pub.OperateCard.ReadCardPersonId(out strtemp))
                {
                    Common.MessageBoxEx.MessageBoxEx.Show(strtemp);
                    return;
                }
                else
                {

                    l_perid.Text = strtemp;
                    // Doubling quotes keeps the id inside the quoted filter literal: an id a'b
                    // becomes vc_code='a''b'.
                    _listPerson = _bllPerson.GetModelList(string.Format("vc_code='{0}'", l_perid.Text.Replace("'", "''")));
                    if (_listPerson != null && _listPerson.Count > 0)
                    {
                        _modelPerson = _listPerson[0];
                        l_perid.Text = strtemp;
                        l_deposit.Text = _modelPerson.i_deposit.ToString();
                        // Enabled again below only once the balance and the card record are read.
                        btnFillUser.Enabled = false;
                        // A holder with no start time shows an empty start time.
                        l_starttime.Text = _modelPerson.dt_StartTime?.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    else
                    {
                        // An unknown holder clears the id and returns without a message.
                        // btn_add_Click then stops at its empty-id check.
                        l_perid.Text = "";
                        return;
                    }
                    if (!Pub.OperateCard.ReadCardDateAndMoney(out strtemp))
                    {
                        Common.MessageBoxEx.MessageBoxEx.Show(strtemp);
                        return;
                    }
                    // The reply is comma-separated, and field 2 holds the balance. A reply with
                    // fewer than three fields throws here.
                    string[] temp = strtemp.Split(',');
                    l_currentmoney.Text = temp[2];
                    // The card is found through the holder's card code, and a null code is
                    // searched as empty.
                    _listCard = _bllCard.GetModelList(string.Format("vc_code='{0}'", (_listPerson[0].vc_CardCode ?? "").Replace("'", "''")));
                    if (_listCard != null && _listCard.Count > 0)
                    {
                        // If several records match, the last one in the returned list is used.
                        _modelCard = _listCard[_listCard.Count - 1];
                        month = _modelCard.i_Month;
                        lb_month.Text = _modelCard.i_Month == 1 ? "包月" : "非包月";
                    }
                    else
                    {
                        Common.MessageBoxEx.MessageBoxEx.Show("未查询到对应的卡信息！");
                        return;
                    }
                    l_name.Text = _modelPerson.vc_Name;
                    // 0 shows 女 and any other value shows 男.
                    l_sex.Text = _modelPerson.i_Sex == 0 ? "女" : "男";
                    btnFillUser.Enabled = true;
                }
            }
            else
            {
                Common.MessageBoxEx.MessageBoxEx.Show("读卡失败！");
                return;
            }
        }
        private void btn_add_Click(object sender, EventArgs e)
        {
            // l_perid is non-empty only after btn_read_Click found the holder.
            if (l_perid.Text == "")
            {
                Common.MessageBoxEx.MessageBoxEx.Show("请读卡！");
                return;
            }
            if (txtCardNo.Text == "")
            {
                Common.MessageBoxEx.MessageBoxEx.Show("请输入新的人员编号！");
                return;
            }
            // The new number must not already belong to a holder.
            if (_bllPerson.Exists(txtCardNo.Text))
            {
                Common.MessageBoxEx.MessageBoxEx.Show("人员编号已经存在！");
                return;
            }
            // The card balance moves to the new card. int.Parse throws if the balance text is not
            // a whole number.
            int intmoney = 0;
            if (month == 0)
            {
                // dt_StopTime.Value throws if the holder has no stop time. Cancel returns before
                // anything is saved.
                DialogResult result1 = Common.MessageBoxEx.MessageBoxEx.Show("用户名:" + l_name.Text + "||非包月用户" + "||充值" + l_currentmoney.Text + "元||有效截止日期:" + _modelPerson.dt_StopTime.Value.ToString("yyyy年MM月dd日"), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result1 != DialogResult.OK)
                {
                    return;
                }
                else
                {
                    if (l_perid.Text == "")
                    {
                        return;
                    }
                    intmoney = int.Parse(l_currentmoney.Text);
                }
            }
            if (month != 0)
            {
                DialogResult result1 = Common.MessageBoxEx.MessageBoxEx.Show("用户名:" + l_name.Text + "||包月用户" + "||充值" + l_currentmoney.Text + "元||有效截止日期:" + _modelPerson.dt_StopTime.Value.ToString("yyyy年MM月dd日"), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result1 != DialogResult.OK)
                {
                    return;
                }
                else
                {
                    if (l_perid.Text == "")
                    {
                        return;
                    }

                    intmoney = int.Parse(l_currentmoney.Text);
                }
            }
            // The loaded holder object is reused as the new record, tied to the current village
            // and given state 0.
            _modelPerson.VillageID = Pub.ModelVillage.ID;
      
                _modelPerson.i_State = 0;
            // Code and card code both take the new number, so a later read finds the person by
            // vc_code and the card by vc_CardCode.
            _modelPerson.vc_Code = txtCardNo.Text;
            _modelPerson.vc_CardCode = txtCardNo.Text;
              
                // The record is saved before the card is written, because the write takes the
                // holder's name from it. A failed write removes it again.
                _modelPerson.ID = _bllPerson.Add(_modelPerson);
         
           
            // The loaded card object is reused with the new number, the same month flag and the
            // balance, a last amount of 0, and the current user and time.
            _modelCard.vc_Code = txtCardNo.Text;
            _modelCard.i_Month = month;
            _modelCard.i_CurrentMoney = int.Parse(l_currentmoney.Text);
            _modelCard.i_LastMoney = 0;
            _modelCard.dt_EditTime = System.DateTime.Now;
            _modelCard.EditUserID = Pub.UserId;
           
            // Writes the new number, the stop date as eight digits (year, month, day), the balance
            // and the month flag.
            if (Pub.OperateCard.WriteCardgl(txtCardNo.Text, _modelPerson.dt_StopTime.Value.ToString("yyyyMMdd"), intmoney.ToString(), month, out error))
            {
                // The card record is added only after a successful write.
                _bllCard.Add(_modelCard);
                Common.MessageBoxEx.MessageBoxEx.Show("写卡成功！");
            }

            else
            {
                _bllPerson.Delete(_modelPerson.ID);
                Common.MessageBoxEx.MessageBoxEx.Show("写卡失败！");
                return;
            }
            // Disabling the fill button forces a new read before another reissue.
            btnFillUser.Enabled = false;
            btnReadCard.Enabled = true;
            
            

        }
      
        #endregion Methods
        private System.Windows.Forms.Label lb_starttime;
        private System.Windows.Forms.Label lb_deposit;
        private System.Windows.Forms.Label lb_memo;
        private System.Windows.Forms.Label lb_sex;
        private System.Windows.Forms.Label lb_cardno;
        private System.Windows.Forms.Label lb_name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label l_perid;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label l_name;
        private System.Windows.Forms.Label l_sex;
        private System.Windows.Forms.Label l_currentmoney;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label l_deposit;
        private System.Windows.Forms.Label l_starttime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lb_month;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox txtCardNo;
        /// <summary>
        /// Wired to btn_add_Click in InitializeComponent, and disabled there at start.
        /// </summary>
        private ButtonX btnFillUser;
        private ButtonX btnReadCard;
       
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. txtCardNo allows at most six characters, so a new number can't be
        /// longer than that.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_sex = new System.Windows.Forms.Label();
            this.lb_cardno = new System.Windows.Forms.Label();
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
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.btnFillUser = new DevComponents.DotNetBar.ButtonX();
            this.btnReadCard = new DevComponents.DotNetBar.ButtonX();
            this.panelWorkArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWorkArea
            // 
            this.panelWorkArea.Controls.Add(this.btnReadCard);
            this.panelWorkArea.Controls.Add(this.btnFillUser);
            this.panelWorkArea.Controls.Add(this.txtCardNo);
            this.panelWorkArea.Controls.Add(this.label5);
            this.panelWorkArea.Controls.Add(this.lb_name);
            this.panelWorkArea.Controls.Add(this.lb_starttime);
            this.panelWorkArea.Controls.Add(this.lb_cardno);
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
            this.panelWorkArea.Controls.SetChildIndex(this.label1, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.l_perid, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.label3, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.l_name, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.label2, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.l_starttime, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.lb_deposit, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.lb_memo, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.l_sex, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.l_currentmoney, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.l_deposit, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.lb_sex, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.lb_month, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.lb_cardno, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.lb_starttime, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.lb_name, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.label5, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.txtCardNo, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.btnFillUser, 0);
            this.panelWorkArea.Controls.SetChildIndex(this.btnReadCard, 0);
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
            // lb_cardno
            // 
            this.lb_cardno.AutoSize = true;
            this.lb_cardno.BackColor = System.Drawing.Color.Transparent;
            this.lb_cardno.Location = new System.Drawing.Point(221, 173);
            this.lb_cardno.Name = "lb_cardno";
            this.lb_cardno.Size = new System.Drawing.Size(77, 12);
            this.lb_cardno.TabIndex = 0;
            this.lb_cardno.Text = "新人员编号：";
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
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(303, 169);
            this.txtCardNo.MaxLength = 6;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(124, 21);
            this.txtCardNo.TabIndex = 10029;
            // 
            // btnFillUser
            // 
            this.btnFillUser.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFillUser.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnFillUser.Enabled = false;
            this.btnFillUser.Location = new System.Drawing.Point(283, 234);
            this.btnFillUser.Name = "btnFillUser";
            this.btnFillUser.Size = new System.Drawing.Size(75, 23);
            this.btnFillUser.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFillUser.TabIndex = 10030;
            this.btnFillUser.Text = "补卡";
            this.btnFillUser.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReadCard.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnReadCard.Location = new System.Drawing.Point(123, 234);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(75, 23);
            this.btnReadCard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnReadCard.TabIndex = 10031;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btn_read_Click);
            // 
            // FormFillUser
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
            this.Name = "FormFillUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "补卡";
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
    }
}
