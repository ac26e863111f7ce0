/*
 * Sets a card's subscription stop date. btn_read_Click reads the person id and date fields from
 * the card over USB, finds the matching person and card records, and fills the labels and the
 * stop-date picker. btn_add_Click then writes the picked date to the card and saves it to the
 * person and card records. The two handlers share _modelPerson, _modelCard, l_perid and the hidden
 * l_cardno label, so a read must come before a write; btn_add starts disabled for this reason.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common.MessageBoxEx;
using Recharge.Model;
namespace Recharge
{
    public partial class FormAddTimes : Common.frmBase
    {
        public FormAddTimes()
        {
            InitializeComponent();
            // Writing stays disabled until a read finds a person record for the card's id.
            btn_add.Enabled = false;
            FormTitle = "电梯包月";
        }

        int addmonth = 0;
        int cardcount = 0;
        int month = 0;
        string strtemp = "";
        string error = "";
        private BLL.m_Person _bllPerson = new BLL.m_Person();
        private BLL.m_Card _bllCard = new BLL.m_Card();
        private Recharge.Model.m_Person _modelPerson = new Recharge.Model.m_Person();
        private Recharge.Model.m_Card _modelCard = new Recharge.Model.m_Card();
        private List<Model.m_Person> _listPerson = null;
        private List<Model.m_Card> _listCard = null;

        private void btn_read_Click(object sender, EventArgs e)
        {
            // The reader is set up again on every read; the user sees a generic message, not the
            // text in error.
            if (Pub.OperateCard.UsbInit(out error) == false)
            {
                MessageBoxEx.Show("读卡失败！");
                return;
            }
            // On failure strtemp holds the message to show; on success it holds the person id read
            // from the card.
            if (!Pub.OperateCard.ReadCardPersonId(out strtemp))
            {
                MessageBoxEx.Show(strtemp);
                return;
            }
            else
            {
                l_perid.Text = strtemp;
                // Single quotes are doubled so the id stays inside the quoted literal, e.g. O'B
                // becomes O''B. Only the first matching person is used.
                _listPerson = _bllPerson.GetModelList(string.Format("vc_code='{0}'", l_perid.Text.Replace("'", "''")));
                if (_listPerson != null && _listPerson.Count > 0)
                {
                    _modelPerson = _listPerson[0];
                    l_perid.Text = strtemp;
                    btn_add.Enabled = true;
                }
                else
                {
                    // With the id cleared, btn_add_Click stops at its check for an empty id.
                    l_perid.Text = "";
                    return;
                }
            }

            if (!Pub.OperateCard.ReadCardDateAndMoney(out strtemp))
            {
                MessageBoxEx.Show(strtemp);
                return;
            }
            // The reply is split on commas. Its first field is shown as the start date until the
            // person record's own start date replaces it below.
            string[] strs = strtemp.Split(',');

            l_starttime.Text = strs[0];
            l_name.Text = _modelPerson.vc_Name;
            // The hidden l_cardno label passes the person's card code to btn_add_Click, which
            // looks up both records by it.
            l_cardno.Text = _modelPerson.vc_CardCode;
            // An i_Sex of 0 shows 女; any other value shows 男.
            if (_modelPerson.i_Sex==0)
            {
                this.l_sex.Text = "女";
            }
            else
            {
                this.l_sex.Text = "男";
            }
            _listCard = _bllCard.GetModelList(string.Format("vc_code ='{0}'", l_cardno.Text.Replace("'", "''")));
            if (_listCard != null && _listCard.Count > 0)
            {
                _modelCard = _listCard[0];
            }
            // The picker is set to the stored stop date, so no date from an earlier card is kept.
            if (_modelPerson.dt_StopTime.HasValue)
            {
                dt_stoptime.Value = _modelPerson.dt_StopTime.Value;
            }
            // An expired date is moved to now, so a renewal starts from today rather than from the
            // old stop date.
            if (DateTime.Now > dt_stoptime.Value)
            {
                Common.MessageBoxEx.MessageBoxEx.Show("注意,该卡已过期,到期日期" + dt_stoptime.Value.ToString("yyyy年MM月dd日"), "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dt_stoptime.Value = DateTime.Now;
            }

            if (_modelPerson.dt_StartTime.HasValue)
            {
                l_starttime.Text = _modelPerson.dt_StartTime.Value.ToString("yyyy-MM-dd");
            }
            l_deposit.Text = _modelPerson.i_deposit.ToString();
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if(l_perid.Text=="")
            {
                MessageBoxEx.Show("请读卡！");
                return;
            }
            DialogResult dr = MessageBoxEx.Show("用户名:" + l_name.Text + "||有效截止日期:" + dt_stoptime.Value.ToString("yyyy年MM月dd日"), "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if(dr==DialogResult.OK)
            {
                if(l_perid.Text=="")
                {
                    return;
                }
                // The person is looked up again by card code rather than by id. If nothing
                // matches, the model left from the last read is updated instead.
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
                // The card model gets the new date with its money fields set to zero and is then
                // added as a new row, not updated.
                _modelCard.dt_LastTime = dt_stoptime.Value;
                _modelCard.i_Month = month;
                _modelCard.i_CurrentMoney = 0;
                _modelCard.i_LastMoney = 0;
                _modelCard.dt_EditTime = DateTime.Now;
                _modelCard.EditUserID = Pub.UserId;
                // The card is written before the database. The new stop date and the subscription
                // row are saved only if the card write succeeds, so a failed Add leaves the card
                // already carrying the new date.
                if (Pub.OperateCard.WriteCardgl(l_perid.Text, dt_stoptime.Value.Date.ToString("yyyyMMdd"), Decimal.Zero.ToString(), 1, out error))
                {
                    _bllPerson.Update(_modelPerson);
                    if (_bllCard.Add(_modelCard) > 0)
                    {
                        MessageBoxEx.Show("保存数据库成功！");
                    }
                    else
                    {
                        MessageBoxEx.Show("保存数据库失败！");
                        return;
                    }
                }
                else
                {
                    MessageBoxEx.Show("写卡失败！");
                    return;
                }

                // Reading again refreshes the labels from the card and records just written. That
                // read enables btn_add again, so it is disabled afterwards until the next manual
                // read.
                btn_read_Click(null, null);
                btn_add.Enabled = false;
                btn_read.Enabled = true;
            }
        }

        private void l_oneaddmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits, Enter and Backspace.
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b')
            {
                // A handled key never reaches the control, so letters and symbols are dropped.
                e.Handled = true;
            }
        }
    }
}
