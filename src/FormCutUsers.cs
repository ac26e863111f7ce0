/*
 * Looks up person records by identity-card number, lists them in a read-only grid, and for a
 * chosen row writes the card device and then saves the person with a new state. btnOK_Click
 * queries persons with i_State 0 that match the typed number and fills the grid, storing each
 * m_Person in its row's Tag. dgvList_CellClick remembers the clicked row, and btnCutUser_Click
 * reads that row's Tag back. LoadData fills the same grid with every person. _selectIndex is the
 * state these handlers share, so every refill resets it to keep an old index from pointing into
 * new rows.
 */
namespace Recharge
{
    using MessageBoxEx = Common.MessageBoxEx.MessageBoxEx;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using NPOI.XSSF.UserModel;
    using Recharge.BLL;
    using Recharge.Model;
    using Recharge.Tools;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class FormCutUsers : Form
    {
        private ButtonX btnCutUser;
        private ButtonX btnOK;
        private GroupPanel groupPanel1;
        private Label lb_identitycard;
        private ToolStripStatusLabel lblCount;
        private string _tableName = "FormCutUsers";
        /// <summary>
        /// -1 means no row is chosen. btnCutUser_Click does nothing but show a message while this
        /// is negative.
        /// </summary>
        private int _selectIndex = -1;
        private Model.m_Person _model = new Model.m_Person();
        private BLL.m_Person bll = new BLL.m_Person();
        private BLL.m_Person bllPersonEx = new BLL.m_Person();
        private int _cardcount = 0;
        private string _strtemp = "";
        private int _month = 0;
        private string _error = "";
        private DataSet _dataSet = null;
        private BLL.m_SysUser bllSysUser = new BLL.m_SysUser();
        private BLL.m_Person _bllPerson = new BLL.m_Person();
        private BLL.m_Card _bllCard = new BLL.m_Card();
        private Model.m_Person _modelPerson = new Model.m_Person();
        private Model.m_Card _modelCard = new Model.m_Card();
        private IContainer components = null;
        private DataGridViewEx dgvList;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn CardNum;
        private DataGridViewTextBoxColumn Column6;
        private Panel panel1;
        private StatusStrip statusStrip1;
        private TextBox txt_identitycard;

        public FormCutUsers()
        {
            this.InitializeComponent();
            this.dgvList.CellClick += new DataGridViewCellEventHandler(this.dgvList_CellClick);
            base.Load += new EventHandler(this.FormCutUsers_Load);
        }

        private void btnCutUser_Click(object sender, EventArgs e)
        {
            if (this._selectIndex >= 0)
            {
                // The cast holds because both refill methods put an m_Person in each row's Tag.
                this._model = (Model.m_Person) this.dgvList.Rows[this._selectIndex].Tag;
                // The device must initialise before any card write is tried. A failure message is
                // shown, but the text in _error is not.
                if (!Pub.OperateCard.UsbInit(out this._error))
                {
                    MessageBoxEx.Show("卡认证失败！");
                }
                else
                {
                    this._model.i_State = 2;
                    // The state that Update saves below is 3.
                    this._model.i_State = 3;
                    // Doubling single quotes keeps the card code inside the SQL string literal,
                    // and a null code becomes an empty string. Only the first matching card's
                    // month is read.
                    List<Model.m_Card> modelList = this._bllCard.GetModelList("vc_code='" + (this._model.vc_CardCode ?? "").Replace("'", "''") + "'");
                    if (modelList.Count > 0)
                    {
                        this._month = modelList[0].i_Month;
                    }
                    // Writes the person's code and today's date as eight digits (year, month,
                    // day). The database is updated only after this write succeeds, so a failed
                    // write leaves the record unchanged, while a failed Update after a good write
                    // leaves the card and the record out of step.
                    bool flag = Pub.OperateCard.WriteCardgl(this._model.vc_Code, DateTime.Now.ToString("yyyyMMdd"), "1", 5, out this._error);
                    if (flag)
                    {
                        if (this._bllPerson.Update(this._model))
                        {
                            MessageBoxEx.Show("挂失成功！");
                        }
                        else
                        {
                            MessageBoxEx.Show("保存数据库失败！");
                        }
                    }
                    else
                    {
                        MessageBoxEx.Show("挂失失败！");
                    }
                }
            }
            else
            {
                MessageBoxEx.Show("请输入身份证号码查询开卡信息！");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.txt_identitycard.Text.Length == 0)
            {
                MessageBoxEx.Show("请输入要查找的身份证信息！");
            }
            else
            {
                // Only i_State 0 rows match, so a person saved with state 3 no longer shows up in
                // later searches.
                List<Model.m_Person> list = this._bllPerson.GetModelList(string.Format("i_State=0 and vc_Identitycard='{0}'", this.txt_identitycard.Text.Replace("'", "''")));
                this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.dgvList.AllowUserToAddRows = false;
                this.dgvList.ReadOnly = true;
                this.dgvList.Rows.Clear();
                foreach (Model.m_Person person in list)
                {
                    int index = this.dgvList.Rows.Add(new object[] { person.vc_Code, person.vc_Name, person.vc_TelNumber, person.vc_CardCode, person.vc_Memo });
                    this.dgvList.Rows[index].Tag = person;
                }
                // With AllowUserToAddRows false, no blank new-entry row is counted, so this equals
                // the number of persons returned.
                this.lblCount.Text = "共有" + this.dgvList.Rows.Count + "条数据";
                this.dgvList.ClearSelection();
                // Rows were rebuilt, so any earlier index is no longer valid.
                this._selectIndex = -1;
            }
        }

        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give RowIndex -1, which returns the form to having no selection.
            this._selectIndex = e.RowIndex;
        }

        private void FormCutUsers_Load(object sender, EventArgs e)
        {
        }

        public void LoadData()
        {
            // Passes no filter of its own, unlike the i_State and identity filter used by the
            // search.
            List<Model.m_Person> modelList = new BLL.m_Person().GetModelList("");
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.ReadOnly = true;
            this.dgvList.Rows.Clear();
            foreach (Model.m_Person person in modelList)
            {
                int index = this.dgvList.Rows.Add(new object[] { person.vc_Code, person.vc_Name, person.vc_TelNumber, person.vc_CardCode, person.vc_Memo });
                this.dgvList.Rows[index].Tag = person;
            }
            this.lblCount.Text = "共有" + this.dgvList.Rows.Count + "个人员";
            this.dgvList.ClearSelection();
            this._selectIndex = -1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCutUser is created with Visible false.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowStyle = new DataGridViewCellStyle();
            this.groupPanel1 = new GroupPanel();
            this.dgvList = new DataGridViewEx();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.CardNum = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btnCutUser = new ButtonX();
            this.lb_identitycard = new Label();
            this.txt_identitycard = new TextBox();
            this.btnOK = new ButtonX();
            this.statusStrip1 = new StatusStrip();
            this.lblCount = new ToolStripStatusLabel();
            this.groupPanel1.SuspendLayout();
            ((ISupportInitialize) this.dgvList).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            base.SuspendLayout();
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.dgvList);
            this.groupPanel1.Controls.Add(this.panel1);
            this.groupPanel1.Controls.Add(this.statusStrip1);
            this.groupPanel1.Dock = DockStyle.Fill;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(672, 292);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            this.groupPanel1.TabIndex = 9;
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AlternatingRowsBackColor = Color.FromArgb(236, 249, 254);
            alternatingStyle.BackColor = Color.FromArgb(236, 249, 254);
            alternatingStyle.SelectionBackColor = Color.FromArgb(254, 211, 128);
            this.dgvList.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvList.BackgroundColor = SystemColors.Info;
            this.dgvList.BorderStyle = BorderStyle.None;
            this.dgvList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvList.ColumnHeadersDefaultBackColor = Color.FromArgb(198, 232, 243);
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(198, 232, 243);
            headerStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.FromArgb(254, 211, 128);
            headerStyle.SelectionForeColor = Color.Transparent;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvList.ColumnHeadersHeight = 25;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.dataGridViewTextBoxColumn1, this.Column3, this.CardNum, this.Column6 });
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.EnableHeadersVisualStyles = false;
            this.dgvList.GridColor = Color.FromArgb(208, 215, 229);
            this.dgvList.Location = new Point(0, 36);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersDefaultBackColor = Color.FromArgb(175, 219, 231);
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.FromArgb(175, 219, 231);
            rowHeaderStyle.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (134)));
            rowHeaderStyle.ForeColor = Color.MidnightBlue;
            rowHeaderStyle.SelectionBackColor = Color.FromArgb(254, 211, 128);
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowsDefaultBackColor = Color.White;
            rowStyle.BackColor = Color.White;
            rowStyle.SelectionBackColor = Color.FromArgb(254, 211, 128);
            rowStyle.SelectionForeColor = Color.FromArgb(0, 41, 80);
            this.dgvList.RowsDefaultCellStyle = rowStyle;
            this.dgvList.RowsDefaultSelectForeColor = Color.FromArgb(0, 41, 80);
            this.dgvList.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvList.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(63, 175, 225);
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectedBackColor = Color.FromArgb(254, 211, 128);
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new Size(666, 228);
            this.dgvList.TabIndex = 13;
            this.Column1.HeaderText = "编号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "姓名";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.Column3.HeaderText = "电话";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.CardNum.HeaderText = "卡号";
            this.CardNum.Name = "CardNum";
            this.CardNum.ReadOnly = true;
            this.Column6.HeaderText = "备注";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.btnCutUser);
            this.panel1.Controls.Add(this.lb_identitycard);
            this.panel1.Controls.Add(this.txt_identitycard);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(666, 36);
            this.panel1.TabIndex = 10019;
            this.btnCutUser.AccessibleRole = AccessibleRole.PushButton;
            this.btnCutUser.ColorTable = eButtonColor.BlueWithBackground;
            this.btnCutUser.Location = new Point(375, 6);
            this.btnCutUser.Name = "btnCutUser";
            this.btnCutUser.Size = new Size(75, 23);
            this.btnCutUser.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnCutUser.TabIndex = 10018;
            this.btnCutUser.Text = "挂失";
            this.btnCutUser.Visible = false;
            this.btnCutUser.Click += new EventHandler(this.btnCutUser_Click);
            this.lb_identitycard.AutoSize = true;
            this.lb_identitycard.BackColor = Color.Transparent;
            this.lb_identitycard.Location = new Point(9, 11);
            this.lb_identitycard.Name = "lb_identitycard";
            this.lb_identitycard.Size = new Size(53, 12);
            this.lb_identitycard.TabIndex = 10015;
            this.lb_identitycard.Text = "身份证号";
            this.txt_identitycard.Location = new Point(79, 8);
            this.txt_identitycard.Name = "txt_identitycard";
            this.txt_identitycard.Size = new Size(172, 21);
            this.txt_identitycard.TabIndex = 10016;
            this.btnOK.AccessibleRole = AccessibleRole.PushButton;
            this.btnOK.ColorTable = eButtonColor.BlueWithBackground;
            this.btnOK.Location = new Point(281, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 10017;
            this.btnOK.Text = "查询";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.lblCount });
            this.statusStrip1.Location = new Point(0, 264);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(666, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(0, 17);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(672, 292);
            base.Controls.Add(this.groupPanel1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "FormCutUsers";
            this.Text = "人员管理";
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            ((ISupportInitialize) this.dgvList).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
