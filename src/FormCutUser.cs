/*
 * Looks up an active person by identity card number, shows their details in read-only boxes, and
 * then reports that person's card as lost. The query handler stores the match in _modelPerson, and
 * the lost-card handler writes to the card through the USB reader before saving that same object
 * back to the database. The lost-card button starts disabled and is enabled only after a query
 * finds someone, so a query must come first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Common.MessageBoxEx;
using Recharge.Model;
using Common;

namespace Recharge
{
    public partial class FormCutUser : frmBase
    {
        public FormCutUser()
        {
            InitializeComponent();

            FormTitle = "挂失";
        }
        private int _cardcount = 0;

        string _strtemp = "";
        int _month = 0;
        string _error = "";

        DataSet _dataSet = null;
        Recharge.BLL.m_SysUser bllSysUser = new Recharge.BLL.m_SysUser(); //系统用户

        Recharge.BLL.m_Person _bllPerson = new Recharge.BLL.m_Person();
        Recharge.BLL.m_Card _bllCard = new Recharge.BLL.m_Card();
        /// <summary>
        /// Holds the person from the latest successful query.
        /// </summary>
        Recharge.Model.m_Person _modelPerson = new Recharge.Model.m_Person();
        Recharge.Model.m_Card _modelCard = new Recharge.Model.m_Card();

        private void btn_startuser_Click(object sender, EventArgs e)
        {
            // Nothing is written to the card or database unless the reader starts; otherwise the
            // card authentication error message is shown.
            if (Pub.OperateCard.UsbInit(out _error))
            {
                _modelPerson.i_State = 2;
                _modelPerson.i_State = 3;
                // Doubling single quotes keeps the card code inside the filter literal; a null
                // code becomes an empty string.
                List<m_Card> list = _bllCard.GetModelList("vc_code='" + (_modelPerson.vc_CardCode ?? "").Replace("'", "''") + "'");
                if (list.Count > 0)
                    _month = list[0].i_Month;
                // Writes the person's code and today's date as yyyyMMdd, for example an
                // eight-digit value such as 20240315, along with the fixed arguments "1" and 5.
                bool flag = Pub.OperateCard.WriteCardgl(_modelPerson.vc_Code, DateTime.Now.ToString("yyyyMMdd"), "1", 5, out _error);
                // The database update runs only after a successful card write.
                if (flag)
                {
                    if (_bllPerson.Update(_modelPerson))
                    {
                        MessageBoxEx.Show("挂失成功！");
                    }
                    else
                    {
                        // The card has already been written.
                        MessageBoxEx.Show("保存数据库失败！");
                        return;
                    }
                }
                else
                {
                    MessageBoxEx.Show("挂失失败！");
                }
            }
            else
            {
                MessageBoxEx.Show("卡认证失败！");
            }
        }

        private void btn_quit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void l_oneaddmoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows digits, Enter and Backspace.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\r' && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }
        #region 查询
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txt_identitycard.Text.Length == 0)
            {
                MessageBoxEx.Show("请输入要查找的身份证信息！");
                return;
            }
            // Only persons with i_State 0 match, and the typed number is quoted with single quotes
            // doubled, so O'1 becomes 'O''1'.
            string strClause = "i_State=0 and " + string.Format("vc_Identitycard='{0}'", this.txt_identitycard.Text.Replace("'", "''"));
            List<m_Person> list = _bllPerson.GetModelList(strClause);
            // When several people match, only the first one is used.
            if (list != null && list.Count > 0)
            {
                _modelPerson = list[0];
                this.txt_perid.Text = _modelPerson.vc_Code;
                this.txt_name.Text = _modelPerson.vc_Name;
                this.txt_cardno.Text = _modelPerson.vc_CardCode;
                // An i_Sex of 1 shows male, and any other value shows female.
                this.txtSex.Text = _modelPerson.i_Sex == 1 ? "男" : "女";
                this.txt_telphone.Text = _modelPerson.vc_TelNumber;
                this.txt_memo.Text = _modelPerson.vc_Memo;
                btnCutUser.Enabled = true;
            }
            else
            {
                MessageBoxEx.Show("未查询到此身份证开卡信息！");
                // The boxes and _modelPerson still hold the previous match.
                btnCutUser.Enabled = false;
            }
        }
        #endregion

        private void btnCutUser_Click(object sender, EventArgs e)
        {
            // Checks the card number box, which only a query fills, rather than the identity card
            // input.
            if (this.txt_cardno.Text.Length > 0)
            {
                // btn_startuser_Click ignores both of its arguments, so null is passed for each.
                btn_startuser_Click(null, null);
            }
            else
            {
                MessageBoxEx.Show("请输入身份证号码查询开卡信息！");
            }
        }
    }
}
