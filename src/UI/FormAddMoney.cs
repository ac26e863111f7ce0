/*
 * Runs a card top-up screen in two steps: read a card through Pub.OperateCard and look up its
 * person and card records, then add to or take back from its balance. Reading sets the shared
 * state (_iMonth, the person and card models, and the shown balance and stop date). The amount
 * buttons then set the amount text and, in per-month mode, _iAddMonth and _iCardCount. Add and cut
 * use all of that to compute the new balance. Each of them writes the card first and touches the
 * database only after the write succeeds. After a successful add, dataSet is filled so
 * pd_PrintPage and DrawString can print a receipt from its first row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Recharge.Model;

namespace Recharge.UI
{
    public class FormAddMoney : Common.frmBase
    {
        private System.Windows.Forms.Label label11;
        private DevComponents.DotNetBar.ButtonX btn_read;
        private System.Windows.Forms.Label lb_stoptime;
        private System.Windows.Forms.Label lb_starttime;
        private System.Windows.Forms.Label lb_deposit;
        private System.Windows.Forms.Label lb_memo;
        private System.Windows.Forms.Label lb_sex;
        private System.Windows.Forms.Label lb_name;
        private DevComponents.DotNetBar.ButtonX btn_hundred;
        private DevComponents.DotNetBar.ButtonX btn_ten;
        private DevComponents.DotNetBar.ButtonX btn_fifty;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_add;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.ButtonX btn_thirty;
        private DevComponents.DotNetBar.ButtonX btn_cut;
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
        private DevComponents.DotNetBar.ButtonX button1;
        private System.Windows.Forms.Label lbl_month;
        private DevComponents.DotNetBar.ButtonX button2;
        private System.Windows.Forms.TextBox l_oneaddmoney;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dt_stoptime;
        private DevComponents.DotNetBar.LabelX l_cardno;

        /// <summary>
        /// Months picked by the last amount button in per-month mode; btn_cut subtracts this many
        /// months from the stop date. Only the amount buttons assign it, so it keeps its value
        /// across reads and in the other mode.
        /// </summary>
        private int _iAddMonth = 0; //增加几个月
        /// <summary>
        /// Count added to or removed from the card value in per-month mode, e.g. PreMonthCount 20
        /// with the three-month button gives 60.
        /// </summary>
        private int _iCardCount = 0; //增加几次
        /// <summary>
        /// Either 0 or 1, copied from the card record's i_Month on each read; it picks what the
        /// amount buttons mean and how add and cut compute the balance, and it is both stored in
        /// the record and passed to the card write.
        /// </summary>
        private int _iMonth = 0; //是否包月
        /// <summary>
        /// Out buffer of ReadCardDateAndMoney: comma-separated card fields on success, the text
        /// shown to the user on failure.
        /// </summary>
        private string _strtemp = "";
        private string _error = "";

        /// <summary>
        /// Filled by btn_add just before printing; pd_PrintPage reads only Tables[0].Rows[0].
        /// </summary>
        public DataSet dataSet = null;

        private readonly BLL.m_Person _bllPerson = new BLL.m_Person();
        private readonly BLL.m_Card _bllCard = new BLL.m_Card();
        /// <summary>
        /// Keep the last records found; when a later lookup returns nothing, the previous instance
        /// is edited and saved again.
        /// </summary>
        private m_Person _modelPerson = new m_Person();
        private m_Card _modelCard = new m_Card();
        List<m_Person> _listPerson = null;
        List<m_Card> _listCard = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Add and cut start disabled and become enabled only when a read finds a person for the
        /// card.
        /// </summary>
        public FormAddMoney()
        {
            InitializeComponent();
            lbl_month.Text = "";
            btn_add.Enabled = false;
            btn_cut.Enabled = false;
            base.FormTitle = "充值";
        }

        #region 充值充正数据
        /// <summary>
        /// Normal mode only puts a fixed amount in the box. Per-month mode sets one month: with
        /// PreMonthMoney 50 the box shows "50", _iAddMonth becomes 1 and _iCardCount becomes
        /// PreMonthCount.
        /// </summary>
        private void btn_ten_Click(object sender, EventArgs e)
        {
            if (_iMonth == 0)
            {
                l_oneaddmoney.Text = "10";
            }
            else
            {
                l_oneaddmoney.Text = Pub.PreMonthMoney.ToString();
                _iAddMonth = 1;
                _iCardCount = Pub.PreMonthCount;
            }
        }

        /// <summary>
        /// Same as btn_ten_Click but for two months, e.g. PreMonthMoney 50 gives "100" and twice
        /// PreMonthCount.
        /// </summary>
        private void btn_thirty_Click(object sender, EventArgs e)
        {
            if (_iMonth == 0)
            {
                l_oneaddmoney.Text = "30";
            }
            else
            {
                l_oneaddmoney.Text = (Pub.PreMonthMoney * 2).ToString();
                _iAddMonth = 2;
                _iCardCount = Pub.PreMonthCount * 2;
            }
        }

        /// <summary>
        /// Three months in per-month mode; in normal mode _iAddMonth and _iCardCount are left as
        /// they were.
        /// </summary>
        private void btn_fifty_Click(object sender, EventArgs e)
        {
            if (_iMonth == 0)
            {
                l_oneaddmoney.Text = "50";
            }
            else
            {
                l_oneaddmoney.Text = (Pub.PreMonthMoney * 3).ToString();
                _iAddMonth = 3;
                _iCardCount = Pub.PreMonthCount * 3;
            }

        }

        /// <summary>
        /// Six months in per-month mode, so the price and count are both multiplied by 6.
        /// </summary>
        private void btn_hundred_Click(object sender, EventArgs e)
        {
            if (_iMonth == 0)
            {
                l_oneaddmoney.Text = "100";
            }
            else
            {
                l_oneaddmoney.Text = (Pub.PreMonthMoney * 6).ToString();
                _iAddMonth = 6;
                _iCardCount = Pub.PreMonthCount * 6;
            }
        }
        #endregion

        /// <summary>
        /// Fails early with a message when the reader cannot be opened or read. Otherwise it fills
        /// every label from the card fields and the database, and it is also called by add and cut
        /// to refresh the screen.
        /// </summary>
        private void btn_read_Click(object sender, EventArgs e)
        {

            if (Pub.OperateCard.UsbInit(out _error))
            {
                if (!Pub.OperateCard.ReadCardDateAndMoney(out _strtemp))
                {
                    Common.MessageBoxEx.MessageBoxEx.Show(_strtemp);
                    return;
                }
                else
                {
                    // Fields 1, 2 and 4 are used: person code, balance on the card and start time;
                    // NUL characters are stripped from the last two.
                    string[] strArray = _strtemp.Split(',');
                    l_perid.Text = strArray[1];
                    // Replace doubles single quotes so a quote in the value stays inside the SQL
                    // literal.
                    _listPerson = _bllPerson.GetModelList(string.Format("vc_code='{0}'", l_perid.Text.Replace("'", "''")));
                    if (_listPerson != null && _listPerson.Count > 0)
                    {
                        _modelPerson = _listPerson[0];
                        btn_add.Enabled = true;
                        btn_cut.Enabled = true;
                    }
                    else
                    {
                        // Clearing the code makes add and cut stop at their "read card" check.
                        l_perid.Text = "";
                        return;
                    }
                    // This start time from the card is replaced at the end when the person record
                    // has a start time.
                    l_starttime.Text = strArray[4].Replace("\0", "");
                    l_currentmoney.Text = strArray[2].Replace("\0", "");

                    l_name.Text = _modelPerson.vc_Name;
                    l_cardno.Text = _modelPerson.vc_CardCode;
                    l_sex.Text = _modelPerson.i_Sex == 0 ? "女" : "男";

                    // The card record is looked up by the person's card code; if none is found,
                    // the mode and button texts stay as they were before.
                    _listCard = _bllCard.GetModelList(string.Format("vc_code ='{0}'", l_cardno.Text.Replace("'", "''")));
                    if (_listCard != null && _listCard.Count > 0)
                    {
                        _modelCard = _listCard[0];
                    }
                    else
                    {
                        return;
                    }
                    if (_modelCard.i_Month == 0)
                    {
                        lbl_month.Text = "";
                        lb_month.Text = "不包月";
                        label1.Text = "(元)";
                        _iMonth = 0;
                        btn_ten.Text = "10元";
                        btn_thirty.Text = "30元";
                        btn_fifty.Text = "50元";
                        btn_hundred.Text = "100元";
                        l_oneaddmoney.ReadOnly = false;
                    }
                    else
                    {
                        lbl_month.Text = "包月" + Pub.PreMonthMoney + "元" + Pub.PreMonthCount.ToString() + "次";
                        lb_month.Text = "包月";
                        label1.Text = "(次)";
                        _iMonth = 1;
                        btn_ten.Text = "1个月";
                        btn_thirty.Text = "2个月";
                        btn_fifty.Text = "3个月";
                        btn_hundred.Text = "6个月";
                        // The amount box is read-only in per-month mode, so the amount comes only
                        // from the buttons that also set _iCardCount.
                        l_oneaddmoney.ReadOnly = true;
                    }
                    // The picker is set to the stored stop date, so no date from an earlier card
                    // is kept.
                    if (_modelPerson.dt_StopTime != null)
                    {
                        dt_stoptime.Value = (DateTime)_modelPerson.dt_StopTime;
                    }
                    // For an expired card the shown balance becomes 0 and the picker moves to
                    // today, so an add or cut that follows starts from zero and today's date.
                    if (DateTime.Now > dt_stoptime.Value)
                    {
                        Common.MessageBoxEx.MessageBoxEx.Show("注意,该卡已过期," + "到期日期" + dt_stoptime.Value.ToString("yyyy年MM月dd日") + "||" + "剩余数额" + l_currentmoney.Text, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        l_currentmoney.Text = "0";
                        dt_stoptime.Value = DateTime.Now;
                    }

                    if (_modelPerson.dt_StartTime!=null)
                    {
                        l_starttime.Text = ((DateTime)_modelPerson.dt_StartTime).ToString("yyyy-MM-dd");
                    }
                    l_deposit.Text = _modelPerson.i_deposit.ToString();
                }
            }
            else
            {
                Common.MessageBoxEx.MessageBoxEx.Show("串口初始化失败！");
                return;
            }

        }

        /// <summary>
        /// The amount must parse as a float and a card must have been read, then the user confirms.
        /// It computes the new card value, reloads the records, writes the card, then updates the
        /// person and adds a card record.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (!float.TryParse(l_oneaddmoney.Text, out _))
            {
                Common.MessageBoxEx.MessageBoxEx.Show("请选择充值金额！");
            }
            else if (l_perid.Text == "")
            {
                Common.MessageBoxEx.MessageBoxEx.Show("请读卡！");
            }
            else
            {
                float countmoney = 0;
                if (_iMonth == 0)
                {
                    DialogResult resultmoney = Common.MessageBoxEx.MessageBoxEx.Show("用户名:" + l_name.Text + "||非包月用户" + "||充值" + l_oneaddmoney.Text + "元" + "||" + "有效截止日期:" + dt_stoptime.Value.ToString("yyyy年MM月dd日"), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (resultmoney != DialogResult.OK)
                    {
                        return;
                    }
                    else
                    {
                        if (l_perid.Text == "")
                        {
                            return;
                        }
                        // Normal mode adds the amount itself, e.g. balance 20 plus amount 50 gives
                        // 70.
                        countmoney = float.Parse(l_currentmoney.Text) + float.Parse(l_oneaddmoney.Text);
                    }
                }
                else
                {
                    DialogResult resultmoney = Common.MessageBoxEx.MessageBoxEx.Show("用户名:" + l_name.Text + "||包月用户" + "||充值" + l_oneaddmoney.Text + "元" + "||" + "有效截止日期:" + dt_stoptime.Value.ToString("yyyy年MM月dd日"), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (resultmoney != DialogResult.OK)
                    {
                        return;
                    }
                    else
                    {
                        if (l_perid.Text == "")
                        {
                            return;
                        }
                        // Per-month mode adds the count from _iCardCount; the price in the box is
                        // only stored as the record amount.
                        countmoney = float.Parse(l_currentmoney.Text) + _iCardCount;
                    }
                }
                // The person is reloaded by card code here, while btn_read_Click looks it up by
                // person code.
                _listPerson = _bllPerson.GetModelList(string.Format("vc_cardcode ='{0}'", l_cardno.Text.Replace("'", "''")));
                if (_listPerson != null && _listPerson.Count > 0)
                {
                    _modelPerson = _listPerson[0];
                }
                _modelPerson.dt_StopTime = dt_stoptime.Value;
                _listCard = _bllCard.GetModelList(string.Format("vc_code ='{0}'", l_cardno.Text.Replace("'", "''")));
                if (_listCard != null && _listCard.Count > 0)
                {
                    _modelCard = _listCard[0];
                }
                _modelCard.dt_LastTime = dt_stoptime.Value;
                _modelCard.i_Month = _iMonth;
                // The amount goes into i_CurrentMoney and the previous balance into i_LastMoney (0
                // in per-month mode); pd_PrintPage adds the two to print the current balance.
                _modelCard.i_CurrentMoney = float.Parse(l_oneaddmoney.Text);
                _modelCard.i_LastMoney = _iMonth == 0 ? float.Parse(l_currentmoney.Text) : 0;
                _modelCard.dt_EditTime = DateTime.Now;
                _modelCard.EditUserID = Pub.UserId;
                _modelCard.ShouchiJiID = -1;
                // The date is passed as yyyyMMdd and the value in invariant culture, so the
                // decimal separator is always a dot.
                if (Pub.OperateCard.WriteCardgl(l_perid.Text, dt_stoptime.Value.ToString("yyyyMMdd"), countmoney.ToString(System.Globalization.CultureInfo.InvariantCulture), _iMonth, out _error))
                {
                    // Only the result of Add decides success; the Update result is not checked.
                    _bllPerson.Update(_modelPerson);
                    int result = _bllCard.Add(_modelCard);
                    if (result > 0)
                    {
                        DialogResult dr = Common.MessageBoxEx.MessageBoxEx.Show("充值成功，是否打印票据？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (dr == DialogResult.OK)
                        {
                            // Receipt data is the card's history list, and only its first row is
                            // printed.
                            dataSet = _bllCard.GetHistoryList(l_cardno.Text);
                            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
                            {
                                int x = 35, y = 100;
                                PrintPreviewDialog ppd = new PrintPreviewDialog();
                                PrintDocument pd = new PrintDocument();
                                Margins mg = new Margins(5, 20, 20, 20);	 //页边距
                                pd.DefaultPageSettings.Margins = mg;
                                PaperSize pgSize = new PaperSize("自定义", x * 39, y * 39);
                                pd.PrintPage += pd_PrintPage;//事件，设置要打印的内容
                                ppd.Document = pd;
                                try
                                {
                                    // Uses the printer's own paper size with this name when one
                                    // exists; otherwise the default paper stays. With no printer
                                    // installed this throws, as Print does.
                                    foreach (PaperSize ps in pd.PrinterSettings.PaperSizes)
                                    {
                                        if (ps.PaperName == "自定义")
                                        {
                                            pd.DefaultPageSettings.PaperSize = ps; //设置纸张
                                        }
                                    }
                                    pd.Print();
                                }
                                catch (Exception ex)
                                {
                                    Common.MessageBoxEx.MessageBoxEx.Show(ex.Message, "打印出错", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    pd.PrintController.OnEndPrint(pd, new PrintEventArgs());
                                }

                            }
                        }
                    }
                    else
                    {
                        Common.MessageBoxEx.MessageBoxEx.Show("保存数据库失败！");
                        return;
                    }

                }
                else
                {
                    Common.MessageBoxEx.MessageBoxEx.Show("写卡失败！");
                    return;
                }
                // After success the box is cleared and the card is read again to show the new
                // values. Add and cut are then disabled again, overriding the enable that the
                // reread performs, so another operation needs a fresh read.
                l_oneaddmoney.Text = "";
                btn_read_Click(null, null);
                btn_add.Enabled = false;
                btn_cut.Enabled = false;
                btn_read.Enabled = true;

            }
        }

        /// <summary>
        /// Builds the receipt lines from the first history row. The current balance is computed as
        /// i_currentmoney plus i_lastmoney, e.g. 50 plus 20 prints 70. The lower-case column names
        /// still resolve, because DataRow lookup by name falls back to a case-insensitive match.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            DataTable dt = dataSet.Tables[0];
            List<string> list = new List<string>
                {
                    "       充值单据",
                    " ",
                    "  姓名  ：" + dt.Rows[0]["vc_Name"],
                    "------------------------------------------------------",
                    "  卡号  ：" + dt.Rows[0]["vc_Code"],
                    "------------------------------------------------------",
                    "上次余额：" + dt.Rows[0]["i_LastMoney"],
                    "------------------------------------------------------",
                    "充值金额：" + dt.Rows[0]["i_CurrentMoney"],
                    "------------------------------------------------------",
                    "当前余额：" + (float.Parse(dt.Rows[0]["i_currentmoney"].ToString()) + float.Parse(dt.Rows[0]["i_lastmoney"].ToString())),
                    "------------------------------------------------------",
                    "  押金  ：" + dt.Rows[0]["i_deposit"],
                    "------------------------------------------------------",
                    "截止日期：" + dt.Rows[0]["dt_stoptime"],
                    "------------------------------------------------------",
                    "充值日期：" + dt.Rows[0]["dt_edittime"],
                    "------------------------------------------------------",
                    "操 作 员：" + Pub.UserName,
                    "------------------------------------------------------",
                    " "
                };
            DrawString(e, list);
        } 


        /// <summary>
        /// Draws list[0] as a 13-point title at the top-left margin and every other line in 9
        /// points below it. Line i is placed at MarginBounds.Y + i * (height + 10): 23 for i = 1,
        /// since height is 13 there, then 38, 57, 76 and so on, with 19 per step. Only one page is
        /// drawn.
        /// </summary>
        public void DrawString(PrintPageEventArgs e, List<string> list)
        {
            int height = 0; int itemSize = 13;//标题字体大小


            // The using blocks dispose each font once its lines are drawn.
            using (Font title = new System.Drawing.Font("Arial", itemSize, System.Drawing.FontStyle.Regular))
                e.Graphics.DrawString(list[0], title, Brushes.Black, e.MarginBounds.X, e.MarginBounds.Y);

            int size = itemSize - 4;
            using (Font font = new System.Drawing.Font("Arial", size, System.Drawing.FontStyle.Regular))
            for (int i = 1; i < list.Count; i++)
            {
                if (i == 1)
                {
                    height = itemSize;
                }
                else
                {
                    height = size;
                }
                e.Graphics.DrawString(list[i], font, Brushes.Black, e.MarginBounds.X, e.MarginBounds.Y + (i * (height + 10)));
            }
        }
        /// <summary>
        /// Reads the card again before anything else, so the balance, stop date and mode come from
        /// the card and database rather than from the screen. There is no confirmation dialog. The
        /// record and card writes follow the same order as in btn_add_Click.
        /// </summary>
        private void btn_cut_Click(object sender, EventArgs e)
        {
            btn_read_Click(null, null);
            if (!float.TryParse(l_oneaddmoney.Text, out _))
            {
                Common.MessageBoxEx.MessageBoxEx.Show("请选择充正金额！");
            }

            else if (l_perid.Text == "")
            {
                Common.MessageBoxEx.MessageBoxEx.Show("请读卡！");
            }
            else
            {
                float countmoney = 0;
                DateTime stoptime = dt_stoptime.Value;
                if (_iMonth == 0)
                {
                    // Normal mode subtracts the amount, e.g. 70 minus 50 gives 20.
                    countmoney = float.Parse(l_currentmoney.Text) - float.Parse(l_oneaddmoney.Text);
                }
                else
                {
                    // Per-month mode subtracts _iCardCount and moves the stop date back by
                    // _iAddMonth months, e.g. 60 minus 20 and one month earlier. The old date is
                    // kept in stoptime so it can be restored.
                    countmoney = float.Parse(l_currentmoney.Text) - _iCardCount;
                    dt_stoptime.Value = dt_stoptime.Value.AddMonths(0 - _iAddMonth);
                }
                // A result below zero stops before anything is written to the person, the card
                // record or the card, and puts the stop date back.
                if (countmoney < 0)
                {
                    Common.MessageBoxEx.MessageBoxEx.Show("充正金额有误！");
                    dt_stoptime.Value = stoptime;
                }
                else
                {
                    _listPerson = _bllPerson.GetModelList(string.Format("vc_cardcode ='{0}'", l_cardno.Text.Replace("'", "''")));
                    if (_listPerson != null && _listPerson.Count > 0)
                    {
                        _modelPerson = _listPerson[0];

                    }
                    _modelPerson.dt_StopTime = dt_stoptime.Value;
                    _listCard = _bllCard.GetModelList(string.Format("vc_code ='{0}'", l_cardno.Text.Replace("'", "''")));
                    if (_listCard != null && _listCard.Count > 0)
                    {
                        _modelCard = _listCard[0];
                    }
                    _modelCard.dt_LastTime = dt_stoptime.Value;
                    // The reversal is stored as a negative amount, with the balance before it in
                    // i_LastMoney.
                    _modelCard.i_CurrentMoney = 0 - float.Parse(l_oneaddmoney.Text);
                    _modelCard.i_LastMoney = float.Parse(l_currentmoney.Text);
                    _modelCard.dt_EditTime = DateTime.Now;
                    _modelCard.EditUserID = Pub.UserId;
                    _modelCard.ShouchiJiID = -1;
                    if (Pub.OperateCard.WriteCardgl(l_perid.Text, dt_stoptime.Value.ToString("yyyyMMdd"), countmoney.ToString(System.Globalization.CultureInfo.InvariantCulture), _iMonth,out _error))
                    {
                        _bllPerson.Update(_modelPerson);
                        int result = _bllCard.Add(_modelCard);
                        if (result > 0)
                        {
                            Common.MessageBoxEx.MessageBoxEx.Show("保存数据库成功！");
                        }
                        else
                        {
                            Common.MessageBoxEx.MessageBoxEx.Show("保存数据库失败！");
                            return;
                        }

                    }
                    else
                    {
                        Common.MessageBoxEx.MessageBoxEx.Show("写卡失败！");
                        return;
                    }
                    // As in btn_add_Click, the card is reread and add and cut are disabled until
                    // the next read.
                    l_oneaddmoney.Text = "";
                    btn_read_Click(null, null);
                    btn_add.Enabled = false;
                    btn_cut.Enabled = false;
                    btn_read.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Only digits, Enter and Backspace get through; every other key press is swallowed. Pasted
        /// text and non-ASCII digits can still reach the box, which is why add and cut test it with
        /// TryParse.
        /// </summary>
        private void l_oneaddmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '\r' || e.KeyChar == '\b')
            {
                return;
            }
            e.Handled = true;
        }
        /// <summary>
        /// Disposes the designer's component container, if any, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and lays them out. Most are placed in the base form's panelWorkArea,
        /// and the amount buttons, amount box and month label go in groupPanel1. It also wires the
        /// click and key handlers this form uses, with layout suspended until everything is added.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_sex = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_name = new System.Windows.Forms.Label();
            this.lb_memo = new System.Windows.Forms.Label();
            this.btn_hundred = new DevComponents.DotNetBar.ButtonX();
            this.btn_ten = new DevComponents.DotNetBar.ButtonX();
            this.btn_fifty = new DevComponents.DotNetBar.ButtonX();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_read = new DevComponents.DotNetBar.ButtonX();
            this.lb_stoptime = new System.Windows.Forms.Label();
            this.lb_starttime = new System.Windows.Forms.Label();
            this.lb_deposit = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.l_oneaddmoney = new System.Windows.Forms.TextBox();
            this.lbl_month = new System.Windows.Forms.Label();
            this.btn_thirty = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_add = new DevComponents.DotNetBar.ButtonX();
            this.btn_cut = new DevComponents.DotNetBar.ButtonX();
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
            this.button1 = new DevComponents.DotNetBar.ButtonX();
            this.button2 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.dt_stoptime = new System.Windows.Forms.DateTimePicker();
            this.l_cardno = new DevComponents.DotNetBar.LabelX();
            this.panelWorkArea.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelWorkArea
            // 
            this.panelWorkArea.Controls.Add(this.l_cardno);
            this.panelWorkArea.Controls.Add(this.label9);
            this.panelWorkArea.Controls.Add(this.dt_stoptime);
            this.panelWorkArea.Controls.Add(this.groupPanel1);
            this.panelWorkArea.Controls.Add(this.label5);
            this.panelWorkArea.Controls.Add(this.lb_name);
            this.panelWorkArea.Controls.Add(this.btn_cut);
            this.panelWorkArea.Controls.Add(this.lb_starttime);
            this.panelWorkArea.Controls.Add(this.btn_add);
            this.panelWorkArea.Controls.Add(this.btn_read);
            this.panelWorkArea.Controls.Add(this.lb_month);
            this.panelWorkArea.Controls.Add(this.lb_sex);
            this.panelWorkArea.Controls.Add(this.l_deposit);
            this.panelWorkArea.Controls.Add(this.lb_stoptime);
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
            this.panelWorkArea.Size = new System.Drawing.Size(692, 431);
            // 
            // panelTitle
            // 
            this.panelTitle.Size = new System.Drawing.Size(535, 28);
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
            // lb_memo
            // 
            this.lb_memo.AutoSize = true;
            this.lb_memo.BackColor = System.Drawing.Color.Transparent;
            this.lb_memo.Location = new System.Drawing.Point(457, 36);
            this.lb_memo.Name = "lb_memo";
            this.lb_memo.Size = new System.Drawing.Size(65, 12);
            this.lb_memo.TabIndex = 5;
            this.lb_memo.Text = "当前余额：";
            // 
            // btn_hundred
            // 
            this.btn_hundred.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_hundred.Location = new System.Drawing.Point(324, 57);
            this.btn_hundred.Name = "btn_hundred";
            this.btn_hundred.Size = new System.Drawing.Size(58, 23);
            this.btn_hundred.TabIndex = 10008;
            this.btn_hundred.Text = "100元";
            this.btn_hundred.Click += new System.EventHandler(this.btn_hundred_Click);
            // 
            // btn_ten
            // 
            this.btn_ten.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ten.Location = new System.Drawing.Point(23, 57);
            this.btn_ten.Name = "btn_ten";
            this.btn_ten.Size = new System.Drawing.Size(58, 23);
            this.btn_ten.TabIndex = 10008;
            this.btn_ten.Text = "10元";
            this.btn_ten.Click += new System.EventHandler(this.btn_ten_Click);
            // 
            // btn_fifty
            // 
            this.btn_fifty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_fifty.Location = new System.Drawing.Point(219, 57);
            this.btn_fifty.Name = "btn_fifty";
            this.btn_fifty.Size = new System.Drawing.Size(58, 23);
            this.btn_fifty.TabIndex = 10008;
            this.btn_fifty.Text = "50元";
            this.btn_fifty.Click += new System.EventHandler(this.btn_fifty_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(440, 62);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 10005;
            this.label11.Text = "本次充值:";
            // 
            // btn_read
            // 
            this.btn_read.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_read.Font = new System.Drawing.Font("宋体", 19F);
            this.btn_read.Location = new System.Drawing.Point(98, 337);
            this.btn_read.Name = "btn_read";
            this.btn_read.Size = new System.Drawing.Size(104, 64);
            this.btn_read.TabIndex = 10006;
            this.btn_read.Text = "读卡";
            this.btn_read.Click += new System.EventHandler(this.btn_read_Click);
            // 
            // lb_stoptime
            // 
            this.lb_stoptime.AutoSize = true;
            this.lb_stoptime.BackColor = System.Drawing.Color.Transparent;
            this.lb_stoptime.ForeColor = System.Drawing.Color.Black;
            this.lb_stoptime.Location = new System.Drawing.Point(28, 134);
            this.lb_stoptime.Name = "lb_stoptime";
            this.lb_stoptime.Size = new System.Drawing.Size(65, 12);
            this.lb_stoptime.TabIndex = 8;
            this.lb_stoptime.Text = "截止日期：";
            // 
            // lb_starttime
            // 
            this.lb_starttime.AutoSize = true;
            this.lb_starttime.BackColor = System.Drawing.Color.Transparent;
            this.lb_starttime.Location = new System.Drawing.Point(232, 85);
            this.lb_starttime.Name = "lb_starttime";
            this.lb_starttime.Size = new System.Drawing.Size(65, 12);
            this.lb_starttime.TabIndex = 7;
            this.lb_starttime.Text = "开户日期：";
            // 
            // lb_deposit
            // 
            this.lb_deposit.AutoSize = true;
            this.lb_deposit.BackColor = System.Drawing.Color.Transparent;
            this.lb_deposit.Location = new System.Drawing.Point(457, 85);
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
            this.label3.Location = new System.Drawing.Point(624, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 13;
            this.label3.Text = "(元)";
            // 
            // l_oneaddmoney
            // 
            this.l_oneaddmoney.Location = new System.Drawing.Point(509, 59);
            this.l_oneaddmoney.Name = "l_oneaddmoney";
            this.l_oneaddmoney.Size = new System.Drawing.Size(54, 21);
            this.l_oneaddmoney.TabIndex = 10021;
            this.l_oneaddmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.l_oneaddmoney_KeyPress);
            // 
            // lbl_month
            // 
            this.lbl_month.AutoSize = true;
            this.lbl_month.ForeColor = System.Drawing.Color.Red;
            this.lbl_month.Location = new System.Drawing.Point(30, 28);
            this.lbl_month.Name = "lbl_month";
            this.lbl_month.Size = new System.Drawing.Size(41, 12);
            this.lbl_month.TabIndex = 10020;
            this.lbl_month.Text = "label8";
            // 
            // btn_thirty
            // 
            this.btn_thirty.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_thirty.Location = new System.Drawing.Point(118, 57);
            this.btn_thirty.Name = "btn_thirty";
            this.btn_thirty.Size = new System.Drawing.Size(58, 23);
            this.btn_thirty.TabIndex = 10009;
            this.btn_thirty.Text = "30元";
            this.btn_thirty.Click += new System.EventHandler(this.btn_thirty_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.Location = new System.Drawing.Point(585, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 10009;
            this.label4.Text = "(元)";
            // 
            // btn_add
            // 
            this.btn_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_add.Font = new System.Drawing.Font("宋体", 19F);
            this.btn_add.Location = new System.Drawing.Point(307, 337);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(104, 64);
            this.btn_add.TabIndex = 10006;
            this.btn_add.Text = "充值";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_cut
            // 
            this.btn_cut.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_cut.Font = new System.Drawing.Font("宋体", 19F);
            this.btn_cut.Location = new System.Drawing.Point(515, 337);
            this.btn_cut.Name = "btn_cut";
            this.btn_cut.Size = new System.Drawing.Size(104, 64);
            this.btn_cut.TabIndex = 10012;
            this.btn_cut.Text = "充正";
            this.btn_cut.Click += new System.EventHandler(this.btn_cut_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.Location = new System.Drawing.Point(624, 34);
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
            this.l_sex.Location = new System.Drawing.Point(305, 36);
            this.l_sex.Name = "l_sex";
            this.l_sex.Size = new System.Drawing.Size(0, 12);
            this.l_sex.TabIndex = 10018;
            // 
            // l_currentmoney
            // 
            this.l_currentmoney.AccessibleName = "";
            this.l_currentmoney.AutoSize = true;
            this.l_currentmoney.BackColor = System.Drawing.Color.Transparent;
            this.l_currentmoney.Font = new System.Drawing.Font("宋体", 19F);
            this.l_currentmoney.ForeColor = System.Drawing.Color.Red;
            this.l_currentmoney.Location = new System.Drawing.Point(535, 29);
            this.l_currentmoney.Name = "l_currentmoney";
            this.l_currentmoney.Size = new System.Drawing.Size(25, 26);
            this.l_currentmoney.TabIndex = 10018;
            this.l_currentmoney.Text = "0";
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
            this.l_deposit.Font = new System.Drawing.Font("宋体", 19F);
            this.l_deposit.ForeColor = System.Drawing.Color.Red;
            this.l_deposit.Location = new System.Drawing.Point(536, 79);
            this.l_deposit.Name = "l_deposit";
            this.l_deposit.Size = new System.Drawing.Size(25, 26);
            this.l_deposit.TabIndex = 10018;
            this.l_deposit.Text = "0";
            // 
            // l_starttime
            // 
            this.l_starttime.AutoSize = true;
            this.l_starttime.BackColor = System.Drawing.Color.Transparent;
            this.l_starttime.Location = new System.Drawing.Point(300, 85);
            this.l_starttime.Name = "l_starttime";
            this.l_starttime.Size = new System.Drawing.Size(0, 12);
            this.l_starttime.TabIndex = 10018;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(535, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "是否包月：";
            this.label2.Visible = false;
            // 
            // lb_month
            // 
            this.lb_month.AccessibleName = "";
            this.lb_month.AutoSize = true;
            this.lb_month.BackColor = System.Drawing.Color.Transparent;
            this.lb_month.Font = new System.Drawing.Font("宋体", 19F);
            this.lb_month.ForeColor = System.Drawing.Color.Red;
            this.lb_month.Location = new System.Drawing.Point(620, 134);
            this.lb_month.Name = "lb_month";
            this.lb_month.Size = new System.Drawing.Size(0, 26);
            this.lb_month.TabIndex = 10018;
            this.lb_month.Visible = false;
            // 
            // button1
            // 
            this.button1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button1.Location = new System.Drawing.Point(-15, -15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(10, 12);
            this.button1.TabIndex = 10022;
            this.button1.Text = "button1";
            // 
            // button2
            // 
            this.button2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button2.Location = new System.Drawing.Point(-15, -15);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(20, 10);
            this.button2.TabIndex = 10024;
            this.button2.Text = "button2";
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.l_oneaddmoney);
            this.groupPanel1.Controls.Add(this.lbl_month);
            this.groupPanel1.Controls.Add(this.label4);
            this.groupPanel1.Controls.Add(this.btn_thirty);
            this.groupPanel1.Controls.Add(this.label11);
            this.groupPanel1.Controls.Add(this.btn_ten);
            this.groupPanel1.Controls.Add(this.btn_hundred);
            this.groupPanel1.Controls.Add(this.btn_fifty);
            this.groupPanel1.Location = new System.Drawing.Point(26, 172);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(645, 140);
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
            this.groupPanel1.TabIndex = 10024;
            this.groupPanel1.Text = "请选择要增加的充值金额";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(297, 134);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 10028;
            this.label9.Text = "*";
            // 
            // dt_stoptime
            // 
            this.dt_stoptime.CustomFormat = "yyyy年MM月dd日";
            this.dt_stoptime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_stoptime.Location = new System.Drawing.Point(99, 131);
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
            // FormAddMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(694, 461);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox1);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormAddMoney";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户充值";
            this.Controls.SetChildIndex(this.textBox1, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.panelWorkArea.ResumeLayout(false);
            this.panelWorkArea.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
