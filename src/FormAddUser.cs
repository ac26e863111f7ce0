/*
 * Runs the account-opening form. It collects a person's details, a deposit and a card type, writes
 * the card through Pub.OperateCard, saves card and person records through the BLL objects, and
 * offers to print a receipt. The card-type combo sets _month and relabels the four amount buttons.
 * Those buttons fill the amount box and, for monthly cards, also set the stop date and _cardcount.
 * btn_startuser_Click validates the input, collecting messages in _strtemp, asks for confirmation,
 * writes the card and inserts both records. Print then loads the card history into _dataSet, which
 * pd_PrintPage reads when drawing the receipt.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing.Printing;
using Recharge.BLL;
using Common;
using Common.MessageBoxEx;
using NPOI.HSSF.UserModel;
namespace Recharge
{
    public class FormAddUser : frmBase
    {
        /// <summary>
        /// Visit count written to a monthly card. It is set only by the amount buttons in monthly
        /// mode, as Pub.PreMonthCount times the months, and stays 0 until one is clicked.
        /// </summary>
        private int _cardcount = 0;
        /// <summary>
        /// Collects validation messages during one click. Any text here stops the save, and it is
        /// emptied once shown.
        /// </summary>
        private string _strtemp = "";
        /// <summary>
        /// Card type: 0 is non-monthly, 1 is monthly and 2 is "电梯". It is set only by
        /// cb_month_SelectedIndexChanged and starts at 0.
        /// </summary>
        private int _month = 0;
        /// <summary>
        /// Receives error text from the card-reader calls.
        /// </summary>
        string _error = "";

        /// <summary>
        /// Filled by Print just before printing and read by pd_PrintPage, so it holds the last
        /// printed card's history.
        /// </summary>
        private DataSet _dataSet = null;
        private BLL.m_SysUser bllSysUser = new BLL.m_SysUser();
        private BLL.m_Person _bllPerson = new BLL.m_Person();
        private BLL.m_Card _bllCard = new BLL.m_Card();
        private Model.m_Person _modelPerson = new Model.m_Person();
        /// <summary>
        /// Created once and refilled field by field on each click, so any field not set on a click
        /// keeps its earlier value.
        /// </summary>
        private Model.m_Card _modelCard = new Model.m_Card();

        private TextBox l_oneaddmoney;
        private Label label11;
        private DevComponents.DotNetBar.ButtonX btn_startuser;
        private DateTimePicker dt_start;
        private DateTimePicker dt_stoptime;
        private Label lb_stoptime;
        private Label lb_starttime;
        private Label lb_deposit;
        private TextBox txt_memo;
        private Label lb_memo;
        private ComboBox cb_sex;
        private Label lb_sex;
        private TextBox txt_telphone;
        private TextBox txt_identitycard;
        private TextBox txt_name;
        private Label lb_telnumber;
        private Label lb_identitycard;
        private Label lb_name;
        private DevComponents.DotNetBar.ButtonX btn_twenty;
        private DevComponents.DotNetBar.ButtonX btn_hundred;
        private DevComponents.DotNetBar.ButtonX btn_ten;
        private DevComponents.DotNetBar.ButtonX btn_fifty;
        private Label label2;
        private Label label3;
        private Label label4;
        private DevComponents.DotNetBar.ButtonX btn_quit;
        private Label label6;
        private TextBox txt_perid;
        private Label label5;
        private ComboBox cb_month;
        private Label label7;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private Label lbl_month;
        private TextBox txt_deposit;
        private System.ComponentModel.IContainer components = null;

        public FormAddUser()
        {
            InitializeComponent();
            this.FormTitle = "开户";
            this.lbl_month.Text = "";
            // Default stop date is three months from now, until an amount button or the user
            // changes it.
            this.dt_stoptime.Value = System.DateTime.Now.AddMonths(3);
            // Proposes the next person number as the stored maximum plus one, for example 41 gives
            // "42". The box is read-only, so this is the only source of the number.
            this.txt_perid.Text = (_bllPerson.GetMaxPersonId() + 1).ToString();
        }


        private void btn_startuser_Click(object sender, EventArgs e)
        {
            // Card-reader initialisation must succeed before any validation. On failure the click
            // ends without a message.
            if (Pub.OperateCard.UsbInit(out _error))
            {
                Pub.OperateCard.ChangePassword();
            }
            else
            {
                return;
            }
            // The person number is checked twice because it serves as both the person code and the
            // card code. The deposit must parse as a whole number before it is read below.
            if (this.txt_perid.TextLength != 0 && this.txt_name.TextLength != 0 && txt_perid.TextLength != 0 && int.TryParse(txt_deposit.Text, out _))
            {
                 #region 设置人员模型
                _modelPerson = new Model.m_Person();
                // The same text fills vc_CardCode, vc_Code and the card's vc_Code, so both Exists
                // checks below test the same value.
                _modelPerson.vc_CardCode = txt_perid.Text;
                _modelPerson.vc_Address = "";
                _modelPerson.vc_Code = txt_perid.Text;
                _modelPerson.vc_Name = txt_name.Text;
                _modelPerson.VillageID = Pub.ModelVillage.ID; 
                if (this.cb_sex.SelectedItem != null)
                {
                    if (this.cb_sex.SelectedItem.ToString().Length != 0)
                    {
                        // "男" gives 1 and any other chosen item gives 0. With no selection, i_Sex
                        // keeps the fresh model's default.
                        _modelPerson.i_Sex = this.cb_sex.SelectedItem.ToString() == "男" ? 1 : 0;
                    }
                }
                _modelPerson.vc_Identitycard = this.txt_identitycard.Text;
                _modelPerson.vc_TelNumber = this.txt_telphone.Text;
                _modelPerson.vc_Memo = this.txt_memo.Text;
                _modelPerson.i_deposit = int.Parse(txt_deposit.Text);
                _modelPerson.i_State = 0;
                if (this.dt_start.Value.ToString("yyyy-MM-dd").Length != 0)
                {
                    // This start-date value is replaced further down by the stop date, so the stop
                    // date is what gets stored.
                    _modelCard.dt_LastTime = DateTime.Parse(this.dt_start.Value.ToString("yyyy-MM-dd"));
                }
                // The start time is the current moment, not the disabled dt_start picker. The
                // stop-date check below compares against this value.
                _modelPerson.dt_StartTime = DateTime.Now;
                // Formatting and re-parsing drops the time of day, so a picker value at 15:30 is
                // stored as midnight of that day.
                _modelPerson.dt_StopTime = DateTime.Parse(this.dt_stoptime.Value.ToString("yyyy-MM-dd"));
                #endregion

                #region 设置卡片模型

                _modelCard.i_Month = _month;
                _modelCard.EditUserID = Pub.UserId;
                if (int.TryParse(l_oneaddmoney.Text, out _))
                {
                    // The amount is set only when a whole number was entered. Type 2 needs no
                    // amount (see the check below).
                    _modelCard.i_CurrentMoney = int.Parse(l_oneaddmoney.Text);
                }
                _modelCard.i_Flag = 0;
                _modelCard.i_LastMoney = 0;
                _modelCard.vc_Code = txt_perid.Text;
                _modelCard.dt_EditTime = DateTime.Now;
                _modelCard.dt_LastTime = DateTime.Parse(this.dt_stoptime.Value.ToString("yyyy-MM-dd"));
                _modelCard.ShouchiJiID = -1;
                #endregion
                // Only type 2 may save without an amount. Types 0 and 1 need whole-number text in
                // the amount box, which the buttons normally fill.
                if (_month != 2 && !int.TryParse(l_oneaddmoney.Text, out _))
                {
                    _strtemp += "请选择充值金额！";
                }
                // The deposit must lie between 0 and 100 inclusive. For example, 150 is rejected.
                // With at most three digits, 101–999 are the values this catches.
                if (int.Parse(txt_deposit.Text) < 0 || int.Parse(txt_deposit.Text) > 100)
                {
                    _strtemp += "押金范围在100以内！";
                }

                if (cb_month.SelectedItem == null)
                {
                    _strtemp += "请选择是否包月！";
                }
                // Database uniqueness is checked for both tables. Either hit blocks the save.
                if (_bllPerson.Exists(_modelPerson.vc_Code))
                {
                    _strtemp += "用户编号已经存在！";
                }
                if (_bllCard.Exists(_modelCard.vc_Code))
                {
                    _strtemp += "用户卡号已经存在！";
                }
                // The picker value still carries its time of day. A stop date set to today can
                // fail when its time is earlier than the start time captured above.
                if (this.dt_stoptime.Value.ToString("yyyy-MM-dd").Length != 0 && this.dt_stoptime.Value <= _modelPerson.dt_StartTime)
                {
                    _strtemp += "有效截止日期应大于开户日期";
                }
            }
            else
            {
                // These messages end with line breaks, unlike the ones in the first branch, so
                // each appears on its own line in the dialog.
                if (txt_perid.TextLength == 0)
                {
                    _strtemp += "人员编号不能为空！\r\n";
                }
                if (txt_name.TextLength == 0)
                {
                    _strtemp += "用户名不能为空！\r\n";
                }
                if (txt_perid.TextLength == 0)
                {
                    _strtemp += "卡号不能为空！\r\n";
                }
                if (!int.TryParse(txt_deposit.Text, out _))
                {
                    _strtemp += "请输入押金金额！\r\n";
                }
            }
            // All gathered messages appear in one dialog. The buffer is then cleared so the next
            // click starts empty.
            if (_strtemp.Length != 0)
            {
                MessageBoxEx.Show(_strtemp, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _strtemp = "";
            }
            else
            {

                bool flag=false;
                // For type 0 the amount text goes to the card with mode 0. For type 1 the visit
                // count goes with mode 1. For type 2 neither branch runs, so flag stays false and
                // the write-failure message is shown.
                if (_month == 0)
                {
                    DialogResult dr = MessageBoxEx.Show("用户名:" + txt_name.Text + "||非包月用户||充值" + l_oneaddmoney.Text + "元||有效截止日期:" + dt_stoptime.Value.ToString("yyyy年MM月dd日"), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if( dr != DialogResult.OK)
                    {
                        return;
                    }
                    // The stop date is passed as eight-digit yyyyMMdd text. Cancelling the
                    // confirmation leaves the card unwritten and nothing saved.
                    flag = Pub.OperateCard.WriteCardgl(_modelPerson.vc_Code, dt_stoptime.Value.ToString("yyyyMMdd"), l_oneaddmoney.Text, 0, out _error);
                }

                if (_month == 1)
                {
                    DialogResult dr = MessageBoxEx.Show("用户名:" + txt_name.Text + "||包月用户||充值" + l_oneaddmoney.Text + "元||有效截止日期:" + dt_stoptime.Value.ToString("yyyy年MM月dd日"), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dr != DialogResult.OK)
                    {
                        return;
                    }
                    // Sends _cardcount rather than the amount. If no month button was pressed it
                    // is still 0.
                    flag = Pub.OperateCard.WriteCardgl(_modelPerson.vc_Code, dt_stoptime.Value.ToString("yyyyMMdd"), this._cardcount.ToString(), 1, out _error);
                }
                if (flag)
                {
                    // The card record is added before the person record. Both inserts must return
                    // a positive result to count as success; otherwise the one saved is removed.
                    int i = this._bllCard.Add(this._modelCard);
                    int j = this._bllPerson.Add(this._modelPerson);
                    if (j > 0 && i > 0)
                    {
                        l_oneaddmoney.Text = "";
                        // The receipt is offered before the success message. Print reads the
                        // history for this card code, which must already be saved.
                        Print(_modelCard.vc_Code);

                        MessageBoxEx.Show("写卡成功！");

                        // Only the amount box and the proposed number are reset. The other fields
                        // keep their values for the next account.
                        this.txt_perid.Text = (_bllPerson.GetMaxPersonId() + 1).ToString();
                    }
                    else
                    {
                        // Both inserts are deleted by the id their Add call returned, and only
                        // when that id is positive.
                        if (i > 0) _bllCard.Delete(i);
                        if (j > 0) _bllPerson.Delete(j);
                        MessageBoxEx.Show("保存数据库失败！");
                    }
                }
                else
                {
                    MessageBoxEx.Show("写卡失败！");
                }
            }
        }

        private void btn_quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void l_oneaddmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through numeric characters, Enter and Backspace. Every other key press is
            // discarded.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Switches the amount panel between modes by matching the selected item's text. Each mode
        /// sets _month, which the start and amount buttons read later.
        /// </summary>
        private void cb_month_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cb_month.SelectedItem.ToString() == "包月")
            {
                btn_ten.Visible = true;
                btn_twenty.Visible = true;
                btn_fifty.Visible = true;
                btn_hundred.Visible = true;
                l_oneaddmoney.Visible = true;
                label11.Visible = true;
                label4.Visible = true;
                // Shows the monthly price and visit count, for example "包月30元60次" when
                // PreMonthMoney is 30 and PreMonthCount is 60.
                lbl_month.Text = "包月"+Pub.PreMonthMoney+"元"+Pub.PreMonthCount+"次";
                _month = 1;
                btn_ten.Text = "1个月";
                btn_twenty.Text = "3个月";
                btn_fifty.Text = "6个月";
                btn_hundred.Text = "12个月";
                l_oneaddmoney.Text = "";
                // In monthly mode the amount box is disabled, so the buttons are the only way to
                // fill it, which keeps the amount, stop date and count in step.
                l_oneaddmoney.Enabled = false;
            }
            if (cb_month.SelectedItem.ToString() == "非包月")
            {
                btn_ten.Visible = true;
                btn_twenty.Visible = true;
                btn_fifty.Visible = true;
                btn_hundred.Visible = true;
                l_oneaddmoney.Visible = true;
                label11.Visible = true;
                label4.Visible = true;
                lbl_month.Text = "";
                btn_ten.Text = "10元";
                btn_twenty.Text = "20元";
                btn_fifty.Text = "50元";
                btn_hundred.Text = "100元";
                _month = 0;
                l_oneaddmoney.Text = "";
                l_oneaddmoney.Enabled = true;
            }
            if (cb_month.SelectedItem.ToString() == "电梯")
            {
                lbl_month.Text = "";
                btn_ten.Visible = false;
                btn_twenty.Visible = false;
                btn_fifty.Visible = false;
                btn_hundred.Visible = false;
                // Type 2 hides the amount controls. The save path then skips the amount check, but
                // neither card-write branch handles this type.
                _month = 2;
                l_oneaddmoney.Visible = false;
                l_oneaddmoney.Enabled = true;
                label11.Visible = false;
                label4.Visible = false;
            }
        }

        /// <summary>
        /// In non-monthly mode this only sets a fixed amount and leaves the stop date and
        /// _cardcount alone. In monthly mode it covers one month of price, date and count.
        /// </summary>
        private void btn_ten_Click(object sender, EventArgs e)
        {
            if (_month == 0)
            {
                l_oneaddmoney.Text = "10";
            }
            else
            {
                l_oneaddmoney.Text = Pub.PreMonthMoney.ToString();
                dt_stoptime.Value = DateTime.Now.AddMonths(1);
                _cardcount = Pub.PreMonthCount;
            }
        }

        private void btn_twenty_Click(object sender, EventArgs e)
        {
            if (_month == 0)
            {
                l_oneaddmoney.Text = "20";
            }
            else
            {
                // Three months: with PreMonthMoney 30 and PreMonthCount 60 this gives "90", a stop
                // date three months ahead and a count of 180.
                l_oneaddmoney.Text = (Pub.PreMonthMoney *3).ToString();
                dt_stoptime.Value = DateTime.Now.AddMonths(3);
                _cardcount = Pub.PreMonthCount * 3;
            }
        }

        private void btn_fifty_Click(object sender, EventArgs e)
        {
            if (_month == 0)
            {
                l_oneaddmoney.Text = "50";
            }
            else
            {
                // Six months of price, stop date and visit count, built the same way as the other
                // buttons.
                l_oneaddmoney.Text = (Pub.PreMonthMoney * 6).ToString();
                dt_stoptime.Value = DateTime.Now.AddMonths(6);
                _cardcount = Pub.PreMonthCount * 6;
            }
        }

        private void btn_hundred_Click(object sender, EventArgs e)
        {
            if (_month == 0)
            {
                l_oneaddmoney.Text = "100";
            }
            else
            {
                // Twelve months of price, stop date and visit count, built the same way as the
                // other buttons.
                l_oneaddmoney.Text = (Pub.PreMonthMoney * 12).ToString();
                dt_stoptime.Value = DateTime.Now.AddMonths(12);
                _cardcount = Pub.PreMonthCount * 12;
            }
        }

        #region 打印收据

        /// <summary>
        /// Uses only the first row of the first table returned by GetHistoryList. The current
        /// balance is that row's last money plus its current money, for example 20 and 50 give 70.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            DataTable dataTable = _dataSet.Tables[0];
            List<string> list = new List<string>();
            
            list.Add("       充值单据");
            list.Add(" ");
            list.Add("  姓名  ：" + dataTable.Rows[0]["vc_Name"]);
            list.Add("------------------------------------------------------");
            list.Add("  卡号  ：" + dataTable.Rows[0]["vc_code"]);
            list.Add("------------------------------------------------------");
            list.Add("上次余额：" + dataTable.Rows[0]["i_lastmoney"]);
            list.Add("------------------------------------------------------");
            list.Add("充值金额：" + dataTable.Rows[0]["i_currentmoney"]);
            list.Add("------------------------------------------------------");
            list.Add("当前余额：" + (int.Parse( dataTable.Rows[0]["i_currentmoney"].ToString())+int.Parse(dataTable.Rows[0]["i_lastmoney"].ToString())).ToString());
            list.Add("------------------------------------------------------");
            list.Add("  押金  ："+dataTable.Rows[0]["i_deposit"]);
            list.Add("------------------------------------------------------");
            list.Add("截止日期：" + dataTable.Rows[0]["dt_StopTime"]);
            list.Add("------------------------------------------------------");
            list.Add("充值日期：" + dataTable.Rows[0]["dt_edittime"]);
            list.Add("------------------------------------------------------");
            list.Add("操 作 员："+Pub.UserName);
            list.Add("------------------------------------------------------");
            list.Add(" ");
            // HasMorePages is left false, so the receipt always prints on one page.
            DrawString(e,list);
             
        }
        public void DrawString( PrintPageEventArgs e, List<string> list)
        {
            int height = 0;
            
            int fontsize = 13;
            using (Font title = new Font("Arial", fontsize, FontStyle.Regular))
                e.Graphics.DrawString(list[0], title, Brushes.Black, e.MarginBounds.X, e.MarginBounds.Y);
            int fontsize1 = fontsize - 4;
            using (Font font = new Font("Arial", fontsize1, FontStyle.Regular))
            for (int i = 1; i < list.Count; i++)
            {
                if (i == 1)
                {
                    height = fontsize;
                }
                else
                {
                    height = fontsize1;
                   
                }
                e.Graphics.DrawString(list[i], font, Brushes.Black, e.MarginBounds.X, e.MarginBounds.Y + i * (height+10));
            }
        }
        /// <summary>
        /// Prints only after the user confirms. The history is loaded and the page handler attached
        /// before Print so pd_PrintPage has data.
        /// </summary>
        public void Print(string vc_Code)
        {
            DialogResult dr = MessageBoxEx.Show("充值成功，是否打印票据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.OK)
            {

                _dataSet = this._bllCard.GetHistoryList(vc_Code);
                int textHig = 35;
                int textWidth = 100;
                PrintPreviewDialog printView = new PrintPreviewDialog();
                PrintDocument prnDoc = new PrintDocument();
                // Margins are left 5, right 20, top 20 and bottom 20.
                Margins margin = new Margins(5, 20, 20, 20);

                prnDoc.DefaultPageSettings.Margins = margin;
                PaperSize paperSize = new PaperSize("自定义", textHig * 39, textWidth * 39);
                prnDoc.PrintPage += new PrintPageEventHandler(pd_PrintPage);
                printView.Document = prnDoc;
                try
                {
                    // A printer paper named "自定义" replaces the default size only when the installed
                    // printer offers one. With no printer installed this throws, as Print does.
                    foreach (PaperSize ps in prnDoc.PrinterSettings.PaperSizes)
                    {
                        if (ps.PaperName == "自定义")
                        {
                            prnDoc.DefaultPageSettings.PaperSize = ps;
                        }
                    }
                    prnDoc.Print();
                }
                catch (Exception ex)
                {
                    // After the error is shown, the controller's OnEndPrint is called with a fresh
                    // PrintEventArgs.
                    MessageBoxEx.Show(ex.Message, "打印出错", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    prnDoc.PrintController.OnEndPrint(prnDoc, new PrintEventArgs());
                }
            }
        }
        #endregion 

        private void txt_deposit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the amount box. Together with MaxLength 3, the deposit can hold at
            // most three digits.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void txt_perid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void txt_perid_TextChanged(object sender, EventArgs e)
        {
            // Clears any number above 65535, for example 70000. The length check avoids parsing
            // empty text, and MaxLength 6 keeps the value within int range. A proposed number past
            // 65535 leaves the box empty, and the save then reports it as missing.
            if (txt_perid.Text.Length > 0 && int.Parse(txt_perid.Text) > 65535)
            {
                txt_perid.Text = "";
            }
        }

        #region 定义顺序

        /// <summary>
        /// Disposes the designer container's components before the base form's cleanup.
        /// </summary>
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
            this.label2 = new System.Windows.Forms.Label();
            this.cb_sex = new System.Windows.Forms.ComboBox();
            this.lb_sex = new System.Windows.Forms.Label();
            this.txt_telphone = new System.Windows.Forms.TextBox();
            this.txt_identitycard = new System.Windows.Forms.TextBox();
            this.txt_perid = new System.Windows.Forms.TextBox();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.lb_telnumber = new System.Windows.Forms.Label();
            this.lb_identitycard = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_name = new System.Windows.Forms.Label();
            this.lb_memo = new System.Windows.Forms.Label();
            this.txt_memo = new System.Windows.Forms.TextBox();
            this.btn_twenty = new DevComponents.DotNetBar.ButtonX();
            this.btn_hundred = new DevComponents.DotNetBar.ButtonX();
            this.btn_ten = new DevComponents.DotNetBar.ButtonX();
            this.btn_fifty = new DevComponents.DotNetBar.ButtonX();
            this.l_oneaddmoney = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_startuser = new DevComponents.DotNetBar.ButtonX();
            this.dt_start = new System.Windows.Forms.DateTimePicker();
            this.dt_stoptime = new System.Windows.Forms.DateTimePicker();
            this.lb_stoptime = new System.Windows.Forms.Label();
            this.lb_starttime = new System.Windows.Forms.Label();
            this.lb_deposit = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_month = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_quit = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txt_deposit = new System.Windows.Forms.TextBox();
            this.lbl_month = new System.Windows.Forms.Label();
            this.panelWorkArea.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWorkArea
            // 
            this.panelWorkArea.Controls.Add(this.groupPanel2);
            this.panelWorkArea.Controls.Add(this.groupPanel1);
            this.panelWorkArea.Size = new System.Drawing.Size(716, 508);
            // 
            // panelTitle
            // 
            this.panelTitle.Size = new System.Drawing.Size(559, 28);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(175, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(175, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "*";
            // 
            // cb_sex
            // 
            this.cb_sex.FormattingEnabled = true;
            this.cb_sex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cb_sex.Location = new System.Drawing.Point(260, 13);
            this.cb_sex.Name = "cb_sex";
            this.cb_sex.Size = new System.Drawing.Size(100, 20);
            this.cb_sex.TabIndex = 4;
            // 
            // lb_sex
            // 
            this.lb_sex.AutoSize = true;
            this.lb_sex.Location = new System.Drawing.Point(201, 16);
            this.lb_sex.Name = "lb_sex";
            this.lb_sex.Size = new System.Drawing.Size(53, 12);
            this.lb_sex.TabIndex = 3;
            this.lb_sex.Text = "性    别";
            // 
            // txt_telphone
            // 
            this.txt_telphone.Location = new System.Drawing.Point(260, 46);
            this.txt_telphone.Name = "txt_telphone";
            this.txt_telphone.Size = new System.Drawing.Size(100, 21);
            this.txt_telphone.TabIndex = 2;
            // 
            // txt_identitycard
            // 
            this.txt_identitycard.Location = new System.Drawing.Point(73, 89);
            this.txt_identitycard.Name = "txt_identitycard";
            this.txt_identitycard.Size = new System.Drawing.Size(287, 21);
            this.txt_identitycard.TabIndex = 2;
            // 
            // txt_perid
            // 
            this.txt_perid.Location = new System.Drawing.Point(73, 12);
            this.txt_perid.MaxLength = 6;
            this.txt_perid.Name = "txt_perid";
            this.txt_perid.ReadOnly = true;
            this.txt_perid.Size = new System.Drawing.Size(100, 21);
            this.txt_perid.TabIndex = 1;
            this.txt_perid.TextChanged += new System.EventHandler(this.txt_perid_TextChanged);
            this.txt_perid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_perid_KeyPress);
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(73, 49);
            this.txt_name.MaxLength = 30;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(100, 21);
            this.txt_name.TabIndex = 1;
            // 
            // lb_telnumber
            // 
            this.lb_telnumber.AutoSize = true;
            this.lb_telnumber.Location = new System.Drawing.Point(201, 49);
            this.lb_telnumber.Name = "lb_telnumber";
            this.lb_telnumber.Size = new System.Drawing.Size(53, 12);
            this.lb_telnumber.TabIndex = 0;
            this.lb_telnumber.Text = "联系电话";
            // 
            // lb_identitycard
            // 
            this.lb_identitycard.AutoSize = true;
            this.lb_identitycard.Location = new System.Drawing.Point(14, 92);
            this.lb_identitycard.Name = "lb_identitycard";
            this.lb_identitycard.Size = new System.Drawing.Size(53, 12);
            this.lb_identitycard.TabIndex = 0;
            this.lb_identitycard.Text = "身份证号";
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
            this.lb_memo.Location = new System.Drawing.Point(384, 18);
            this.lb_memo.Name = "lb_memo";
            this.lb_memo.Size = new System.Drawing.Size(53, 12);
            this.lb_memo.TabIndex = 5;
            this.lb_memo.Text = "备    注";
            // 
            // txt_memo
            // 
            this.txt_memo.Location = new System.Drawing.Point(443, 13);
            this.txt_memo.Multiline = true;
            this.txt_memo.Name = "txt_memo";
            this.txt_memo.Size = new System.Drawing.Size(179, 93);
            this.txt_memo.TabIndex = 6;
            // 
            // btn_twenty
            // 
            this.btn_twenty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_twenty.Location = new System.Drawing.Point(104, 155);
            this.btn_twenty.Name = "btn_twenty";
            this.btn_twenty.Size = new System.Drawing.Size(59, 23);
            this.btn_twenty.TabIndex = 10008;
            this.btn_twenty.Text = "20元";
            this.btn_twenty.Click += new System.EventHandler(this.btn_twenty_Click);
            // 
            // btn_hundred
            // 
            this.btn_hundred.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_hundred.Location = new System.Drawing.Point(258, 155);
            this.btn_hundred.Name = "btn_hundred";
            this.btn_hundred.Size = new System.Drawing.Size(59, 23);
            this.btn_hundred.TabIndex = 10008;
            this.btn_hundred.Text = "100元";
            this.btn_hundred.Click += new System.EventHandler(this.btn_hundred_Click);
            // 
            // btn_ten
            // 
            this.btn_ten.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ten.Location = new System.Drawing.Point(28, 155);
            this.btn_ten.Name = "btn_ten";
            this.btn_ten.Size = new System.Drawing.Size(60, 23);
            this.btn_ten.TabIndex = 10008;
            this.btn_ten.Text = "10元";
            this.btn_ten.Click += new System.EventHandler(this.btn_ten_Click);
            // 
            // btn_fifty
            // 
            this.btn_fifty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_fifty.Location = new System.Drawing.Point(180, 155);
            this.btn_fifty.Name = "btn_fifty";
            this.btn_fifty.Size = new System.Drawing.Size(58, 23);
            this.btn_fifty.TabIndex = 10008;
            this.btn_fifty.Text = "50元";
            this.btn_fifty.Click += new System.EventHandler(this.btn_fifty_Click);
            // 
            // l_oneaddmoney
            // 
            this.l_oneaddmoney.ForeColor = System.Drawing.Color.Red;
            this.l_oneaddmoney.Location = new System.Drawing.Point(116, 114);
            this.l_oneaddmoney.Name = "l_oneaddmoney";
            this.l_oneaddmoney.Size = new System.Drawing.Size(100, 21);
            this.l_oneaddmoney.TabIndex = 10007;
            this.l_oneaddmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.l_oneaddmoney_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(51, 117);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 10005;
            this.label11.Text = "本次充值:";
            // 
            // btn_startuser
            // 
            this.btn_startuser.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_startuser.Font = new System.Drawing.Font("宋体", 19F);
            this.btn_startuser.Location = new System.Drawing.Point(357, 114);
            this.btn_startuser.Name = "btn_startuser";
            this.btn_startuser.Size = new System.Drawing.Size(104, 64);
            this.btn_startuser.TabIndex = 10006;
            this.btn_startuser.Text = "开户";
            this.btn_startuser.Click += new System.EventHandler(this.btn_startuser_Click);
            // 
            // dt_start
            // 
            this.dt_start.Enabled = false;
            this.dt_start.Location = new System.Drawing.Point(107, 27);
            this.dt_start.Name = "dt_start";
            this.dt_start.Size = new System.Drawing.Size(181, 21);
            this.dt_start.TabIndex = 9;
            // 
            // dt_stoptime
            // 
            this.dt_stoptime.Location = new System.Drawing.Point(105, 63);
            this.dt_stoptime.Name = "dt_stoptime";
            this.dt_stoptime.Size = new System.Drawing.Size(183, 21);
            this.dt_stoptime.TabIndex = 10;
            // 
            // lb_stoptime
            // 
            this.lb_stoptime.AutoSize = true;
            this.lb_stoptime.Location = new System.Drawing.Point(24, 67);
            this.lb_stoptime.Name = "lb_stoptime";
            this.lb_stoptime.Size = new System.Drawing.Size(71, 12);
            this.lb_stoptime.TabIndex = 8;
            this.lb_stoptime.Text = "截 止 日 期";
            // 
            // lb_starttime
            // 
            this.lb_starttime.AutoSize = true;
            this.lb_starttime.Location = new System.Drawing.Point(18, 33);
            this.lb_starttime.Name = "lb_starttime";
            this.lb_starttime.Size = new System.Drawing.Size(89, 12);
            this.lb_starttime.TabIndex = 7;
            this.lb_starttime.Text = " 开 户 日 期  ";
            // 
            // lb_deposit
            // 
            this.lb_deposit.AutoSize = true;
            this.lb_deposit.Location = new System.Drawing.Point(390, 27);
            this.lb_deposit.Name = "lb_deposit";
            this.lb_deposit.Size = new System.Drawing.Size(53, 12);
            this.lb_deposit.TabIndex = 11;
            this.lb_deposit.Text = "押    金";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F);
            this.label3.Location = new System.Drawing.Point(559, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = "(元)";
            // 
            // cb_month
            // 
            this.cb_month.FormattingEnabled = true;
            this.cb_month.Items.AddRange(new object[] {
            "非包月",
            "包月"});
            this.cb_month.Location = new System.Drawing.Point(449, 63);
            this.cb_month.Name = "cb_month";
            this.cb_month.Size = new System.Drawing.Size(100, 20);
            this.cb_month.TabIndex = 12;
            this.cb_month.Text = "非包月";
            this.cb_month.Visible = false;
            this.cb_month.SelectedIndexChanged += new System.EventHandler(this.cb_month_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(390, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "卡 类 型";
            this.label7.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.Location = new System.Drawing.Point(222, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 10009;
            this.label4.Text = "(元)";
            // 
            // btn_quit
            // 
            this.btn_quit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_quit.Font = new System.Drawing.Font("宋体", 19F);
            this.btn_quit.Location = new System.Drawing.Point(517, 114);
            this.btn_quit.Name = "btn_quit";
            this.btn_quit.Size = new System.Drawing.Size(96, 64);
            this.btn_quit.TabIndex = 10006;
            this.btn_quit.Text = "退出";
            this.btn_quit.Click += new System.EventHandler(this.btn_quit_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.label6);
            this.groupPanel1.Controls.Add(this.lb_sex);
            this.groupPanel1.Controls.Add(this.label2);
            this.groupPanel1.Controls.Add(this.txt_memo);
            this.groupPanel1.Controls.Add(this.lb_memo);
            this.groupPanel1.Controls.Add(this.cb_sex);
            this.groupPanel1.Controls.Add(this.lb_name);
            this.groupPanel1.Controls.Add(this.label5);
            this.groupPanel1.Controls.Add(this.txt_telphone);
            this.groupPanel1.Controls.Add(this.txt_identitycard);
            this.groupPanel1.Controls.Add(this.lb_identitycard);
            this.groupPanel1.Controls.Add(this.lb_telnumber);
            this.groupPanel1.Controls.Add(this.txt_perid);
            this.groupPanel1.Controls.Add(this.txt_name);
            this.groupPanel1.Location = new System.Drawing.Point(34, 38);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(645, 140);
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 10012;
            this.groupPanel1.Text = "用户信息";
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.txt_deposit);
            this.groupPanel2.Controls.Add(this.lbl_month);
            this.groupPanel2.Controls.Add(this.btn_ten);
            this.groupPanel2.Controls.Add(this.label3);
            this.groupPanel2.Controls.Add(this.dt_start);
            this.groupPanel2.Controls.Add(this.btn_twenty);
            this.groupPanel2.Controls.Add(this.lb_starttime);
            this.groupPanel2.Controls.Add(this.label4);
            this.groupPanel2.Controls.Add(this.lb_deposit);
            this.groupPanel2.Controls.Add(this.btn_hundred);
            this.groupPanel2.Controls.Add(this.cb_month);
            this.groupPanel2.Controls.Add(this.btn_quit);
            this.groupPanel2.Controls.Add(this.dt_stoptime);
            this.groupPanel2.Controls.Add(this.btn_fifty);
            this.groupPanel2.Controls.Add(this.btn_startuser);
            this.groupPanel2.Controls.Add(this.l_oneaddmoney);
            this.groupPanel2.Controls.Add(this.label7);
            this.groupPanel2.Controls.Add(this.label11);
            this.groupPanel2.Controls.Add(this.lb_stoptime);
            this.groupPanel2.Location = new System.Drawing.Point(34, 227);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(645, 231);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 10013;
            this.groupPanel2.Text = "开户信息";
            // 
            // txt_deposit
            // 
            this.txt_deposit.ForeColor = System.Drawing.Color.Red;
            this.txt_deposit.Location = new System.Drawing.Point(449, 24);
            this.txt_deposit.MaxLength = 3;
            this.txt_deposit.Name = "txt_deposit";
            this.txt_deposit.Size = new System.Drawing.Size(100, 21);
            this.txt_deposit.TabIndex = 10011;
            this.txt_deposit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_deposit_KeyPress);
            // 
            // lbl_month
            // 
            this.lbl_month.AutoSize = true;
            this.lbl_month.Location = new System.Drawing.Point(28, 4);
            this.lbl_month.Name = "lbl_month";
            this.lbl_month.Size = new System.Drawing.Size(41, 12);
            this.lbl_month.TabIndex = 10010;
            this.lbl_month.Text = "label8";
            // 
            // FormAddUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 538);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormAddUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "开户";
            this.panelWorkArea.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

    }
}
