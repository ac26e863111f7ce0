/*
 * Shows recharge history records for a chosen time span and handset, and can export the grid to an
 * Excel file. The constructor builds the controls, fills the handset filter and sets both pickers
 * to cover today. The Load event then runs the same search path as the Search and Refresh buttons.
 * That path checks the date range first and only then calls LoadData, which queries the card data
 * layer and binds the first table of the result to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Recharge.Tools;

namespace Recharge
{
    public class FormAddMoneyHistory : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnStyle;
        private GroupPanel groupPanel1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblCount;
        private DataGridViewEx dgvList;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput1;
        private LabelX labelX2;
        private Panel panel1;
        private LabelX labelX1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtInputStart;
        private LabelX labelX3;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtInputStop;
        private ButtonX btnSearch;
        private ToolStripButton ExportExcel;
        private FolderBrowserDialog folderBrowserDialog1;
        private LabelX labelX4;
        private ComboBoxEx comboBoxExHandSets;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column8;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column1;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column2;
        private DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn Column4;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column9;

        private string _tableName = "FormAddMoneyHistory";
        /// <summary>
        /// Row index from the last cell click; -1 means no row, and LoadData resets it to -1 after
        /// every reload.
        /// </summary>
        private int _selectIndex = -1;
        private Recharge.Model.m_Card _model = new Recharge.Model.m_Card();
        private Recharge.BLL.m_Card bllCard = new Recharge.BLL.m_Card();
        private Recharge.BLL.m_HandSet bllHandSet = new Recharge.BLL.m_HandSet();

        private System.ComponentModel.IContainer components = null;

        public FormAddMoneyHistory()
        {
            this.InitializeComponent();
            InitCmbHandSets();
            this.dgvList.CellClick += new DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.Load += new EventHandler(this.FormAddMoneyHistory_Load);
            // The format-and-parse round trip drops the time of day, so start is today 00:00:00
            // and stop is today 23:59:59.
            dtInputStart.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
            dtInputStop.Value = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd 23:59:59"));
        }
        /// <summary>
        /// Prepends two fixed entries to the handset list: "请选择" with code "0 " at index 0 and
        /// "上位机" with code "-1 " at index 1. The trailing spaces survive binding, but int.Parse in
        /// the search accepts trailing white space, so "-1 " becomes -1.
        /// </summary>
        public void InitCmbHandSets()
        {
            DataSet ds = bllHandSet.GetList("i_flag=0");
            DataRow rw = ds.Tables[0].NewRow();
            rw[1] = "0 ";
            rw[2] = "请选择 ";
            ds.Tables[0].Rows.InsertAt(rw, 0);
            DataRow rw1 = ds.Tables[0].NewRow();
            rw1[1] = "-1 ";
            rw1[2] = "上位机 ";
            ds.Tables[0].Rows.InsertAt(rw1, 1);
            // The display and value members name columns of the handset table, while the inserted
            // rows wrote to positions 1 and 2, so those positions must hold the value and name
            // columns.
            this.comboBoxExHandSets.DataSource = ds.Tables[0];
            this.comboBoxExHandSets.DisplayMember = "vc_name";
            this.comboBoxExHandSets.ValueMember = "i_code";
            this.comboBoxExHandSets.SelectedValue = "0";
        }

        private void FormAddMoneyHistory_Load(object sender, EventArgs e)
        {
            this.btnSearch_Click(sender, e);
        }

        #region 数据表格事件
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            _selectIndex = e.RowIndex;
        }
        #endregion

        /// <summary>
        /// The query takes its range from the two pickers and its handset from equNum.
        /// </summary>
        public void LoadData(string dtStart, string dtStop, int equNum)
        {
            dgvList.DataSource = null;
            DataSet ds = bllCard.GetHistoryListByEquNum(dtInputStart.Value, dtInputStop.Value, equNum);
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.ReadOnly = true;
            // With no rows the grid keeps the null source set above, so an empty result leaves the
            // grid blank instead of binding an empty table.
            if (null != ds && ds.Tables[0].Rows.Count > 0)
            {
                this.dgvList.DataSource = ds.Tables[0];
            }
            // Gives the row count of the first result table, shown as 0 when the query returns no
            // rows.
            lblCount.Text = "共有" + ds.Tables[0].Rows.Count.ToString() + "条记录";
            this.dgvList.ClearSelection();
            _selectIndex = -1;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            btnSearch_Click(sender, e);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Equal start and stop times are also rejected, because the start must be strictly
            // earlier.
            if (dtInputStart.Value >= dtInputStop.Value)
            { Common.MessageBoxEx.MessageBoxEx.Show("开始日期应在结束日期之前", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            else if (dtInputStart.Value.AddMonths(2) < dtInputStop.Value)
            { Common.MessageBoxEx.MessageBoxEx.Show("只允许查询时间间隔在2个月内的数据", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
            else
                LoadData(dtInputStart.Value.ToString("yyyy-MM-dd HH:mm:ss"), dtInputStop.Value.ToString("yyyy-MM-dd HH:mm:ss"), int.Parse(this.comboBoxExHandSets.SelectedValue.ToString()));
        }

        private void ExportExcel_Click(object sender, EventArgs e)
        {
            // The timestamp in the name keeps each export in a folder from overwriting an earlier
            // one.
            string filename = string.Format("充值记录报表_{0}", DateTime.Now.ToString("yyyyMMddHHmmss"));
            if (System.Windows.Forms.DialogResult.OK == folderBrowserDialog1.ShowDialog())
            {
                // A cancelled dialog or a blank path skips the export without any message.
                if (folderBrowserDialog1.SelectedPath.Trim() != "")
                    ExcelHelper.DataGridViewToExcel(dgvList, filename, true, folderBrowserDialog1.SelectedPath.Trim());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each grid column binds through its DataPropertyName to a column of the history query
        /// result, for example i_LastMoney, AddMoney and ShouChiJiName.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.btnRefresh = new ToolStripButton();
            this.btnStyle = new ToolStripButton();
            this.ExportExcel = new ToolStripButton();
            this.groupPanel1 = new GroupPanel();
            this.panel1 = new Panel();
            this.labelX4 = new LabelX();
            this.comboBoxExHandSets = new ComboBoxEx();
            this.labelX3 = new LabelX();
            this.dtInputStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new LabelX();
            this.dtInputStop = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btnSearch = new ButtonX();
            this.statusStrip1 = new StatusStrip();
            this.lblCount = new ToolStripStatusLabel();
            this.dateTimeInput1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX2 = new LabelX();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.dgvList = new DataGridViewEx();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column1 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Column2 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Column4 = new DevComponents.DotNetBar.Controls.DataGridViewDoubleInputColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.dtInputStart)).BeginInit();
            ((ISupportInitialize)(this.dtInputStop)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dateTimeInput1)).BeginInit();
            ((ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.Transparent;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btnRefresh,
            this.btnStyle,
            this.ExportExcel});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(876, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = Recharge.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(52, 22);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnStyle
            // 
            this.btnStyle.Name = "btnStyle";
            this.btnStyle.Size = new Size(23, 22);
            // 
            // ExportExcel
            // 
            this.ExportExcel.Image = Recharge.Properties.Resources.退出全屏;
            this.ExportExcel.ImageTransparentColor = Color.Magenta;
            this.ExportExcel.Name = "ExportExcel";
            this.ExportExcel.Size = new Size(81, 22);
            this.ExportExcel.Text = "导出Excel";
            this.ExportExcel.Click += new EventHandler(this.ExportExcel_Click);
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.dgvList);
            this.groupPanel1.Controls.Add(this.panel1);
            this.groupPanel1.Controls.Add(this.toolStrip1);
            this.groupPanel1.Controls.Add(this.statusStrip1);
            this.groupPanel1.Dock = DockStyle.Fill;
            this.groupPanel1.Location = new Point(0, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(882, 311);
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
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Controls.Add(this.comboBoxExHandSets);
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.dtInputStart);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.dtInputStop);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(876, 33);
            this.panel1.TabIndex = 14;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX4.Location = new Point(572, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(71, 23);
            this.labelX4.TabIndex = 17;
            this.labelX4.Text = "手持机名：";
            // 
            // comboBoxExHandSets
            // 
            this.comboBoxExHandSets.DisplayMember = "Text";
            this.comboBoxExHandSets.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxExHandSets.FormattingEnabled = true;
            this.comboBoxExHandSets.ItemHeight = 15;
            this.comboBoxExHandSets.Location = new Point(646, 5);
            this.comboBoxExHandSets.Name = "comboBoxExHandSets";
            this.comboBoxExHandSets.Size = new Size(121, 21);
            this.comboBoxExHandSets.Style = eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxExHandSets.TabIndex = 16;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX3.Location = new Point(296, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(67, 23);
            this.labelX3.TabIndex = 13;
            this.labelX3.Text = "结束时间：";
            // 
            // dtInputStart
            // 
            this.dtInputStart.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtInputStart.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtInputStart.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dtInputStart.ButtonDropDown.Visible = true;
            this.dtInputStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtInputStart.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtInputStart.IsPopupCalendarOpen = false;
            this.dtInputStart.Location = new Point(70, 5);
            this.dtInputStart.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtInputStart.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dtInputStart.MonthCalendar.BackgroundStyle.Class = "";
            this.dtInputStart.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtInputStart.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtInputStart.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dtInputStart.MonthCalendar.DisplayMonth = new DateTime(2014, 8, 1, 0, 0, 0, 0);
            this.dtInputStart.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtInputStart.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtInputStart.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtInputStart.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dtInputStart.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtInputStart.Name = "dtInputStart";
            this.dtInputStart.Size = new Size(209, 21);
            this.dtInputStart.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dtInputStart.TabIndex = 11;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Location = new Point(6, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(76, 23);
            this.labelX1.TabIndex = 13;
            this.labelX1.Text = " 开始时间：";
            // 
            // dtInputStop
            // 
            this.dtInputStop.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtInputStop.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtInputStop.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dtInputStop.ButtonDropDown.Visible = true;
            this.dtInputStop.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtInputStop.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtInputStop.IsPopupCalendarOpen = false;
            this.dtInputStop.Location = new Point(360, 5);
            this.dtInputStop.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dtInputStop.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dtInputStop.MonthCalendar.BackgroundStyle.Class = "";
            this.dtInputStop.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dtInputStop.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtInputStop.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dtInputStop.MonthCalendar.DisplayMonth = new DateTime(2014, 8, 1, 0, 0, 0, 0);
            this.dtInputStop.MonthCalendar.MarkedDates = new DateTime[0];
            this.dtInputStop.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dtInputStop.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtInputStop.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dtInputStop.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dtInputStop.Name = "dtInputStop";
            this.dtInputStop.Size = new Size(204, 21);
            this.dtInputStop.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dtInputStop.TabIndex = 11;
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = AccessibleRole.PushButton;
            this.btnSearch.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnSearch.Location = new Point(782, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "查询";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.lblCount});
            this.statusStrip1.Location = new Point(0, 283);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(876, 22);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(0, 17);
            // 
            // dateTimeInput1
            // 
            this.dateTimeInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateTimeInput1.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.ButtonDropDown.Shortcut = eShortcut.AltDown;
            this.dateTimeInput1.ButtonDropDown.Visible = true;
            this.dateTimeInput1.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dateTimeInput1.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dateTimeInput1.IsPopupCalendarOpen = false;
            this.dateTimeInput1.Location = new Point(177, 7);
            this.dateTimeInput1.MonthCalendar.AnnuallyMarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.BackColor = SystemColors.Window;
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.BackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.ClearButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = eColorSchemePart.BarBackground2;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = eColorSchemePart.BarBackground;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTop = eStyleBorderType.Solid;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.BarDockedBorder;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.CommandsBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.DisplayMonth = new DateTime(2014, 8, 1, 0, 0, 0, 0);
            this.dateTimeInput1.MonthCalendar.MarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.MonthlyMarkedDates = new DateTime[0];
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateTimeInput1.MonthCalendar.NavigationBackgroundStyle.CornerType = eCornerType.Square;
            this.dateTimeInput1.MonthCalendar.TodayButtonVisible = true;
            this.dateTimeInput1.MonthCalendar.WeeklyMarkedDays = new DayOfWeek[0];
            this.dateTimeInput1.Name = "dateTimeInput1";
            this.dateTimeInput1.Size = new Size(180, 21);
            this.dateTimeInput1.Style = eDotNetBarStyle.StyleManagerControlled;
            this.dateTimeInput1.TabIndex = 11;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Location = new Point(126, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(75, 23);
            this.labelX2.TabIndex = 13;
            this.labelX2.Text = " 开始时间：";
            // 
            // dgvList
            // 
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
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.FromArgb(254, 211, 128);
            headerStyle.SelectionForeColor = Color.Transparent;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvList.ColumnHeadersHeight = 25;
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvList.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Column3,
            this.Column8,
            this.Column1,
            this.Column2,
            this.Column4,
            this.Column6,
            this.Column7,
            this.Column5,
            this.Column9});
            this.dgvList.Dock = DockStyle.Fill;
            this.dgvList.EnableHeadersVisualStyles = false;
            this.dgvList.GridColor = Color.FromArgb(208, 215, 229);
            this.dgvList.Location = new Point(0, 58);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersDefaultBackColor = Color.FromArgb(175, 219, 231);
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.FromArgb(175, 219, 231);
            rowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = Color.MidnightBlue;
            rowHeaderStyle.SelectionBackColor = Color.FromArgb(254, 211, 128);
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowsDefaultBackColor = Color.White;
            rowsStyle.BackColor = Color.White;
            rowsStyle.SelectionBackColor = Color.FromArgb(254, 211, 128);
            rowsStyle.SelectionForeColor = Color.FromArgb(0, 41, 80);
            this.dgvList.RowsDefaultCellStyle = rowsStyle;
            this.dgvList.RowsDefaultSelectForeColor = Color.FromArgb(0, 41, 80);
            this.dgvList.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgvList.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(63, 175, 225);
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectedBackColor = Color.FromArgb(254, 211, 128);
            this.dgvList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new Size(876, 225);
            this.dgvList.TabIndex = 13;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "b.vc_Code";
            this.dataGridViewTextBoxColumn1.FillWeight = 89.54315F;
            this.dataGridViewTextBoxColumn1.HeaderText = "用户编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "vc_Name";
            this.Column3.FillWeight = 89.54315F;
            this.Column3.HeaderText = "姓名";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "sMonth";
            this.Column8.HeaderText = "是否包月";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Column1.BackgroundStyle.CornerType = eCornerType.Square;
            this.Column1.DataPropertyName = "i_LastMoney";
            this.Column1.FillWeight = 89.54315F;
            this.Column1.HeaderText = "上次余额";
            this.Column1.Increment = 1D;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = DataGridViewTriState.True;
            // 
            // Column2
            // 
            this.Column2.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Column2.BackgroundStyle.CornerType = eCornerType.Square;
            this.Column2.DataPropertyName = "i_CurrentMoney";
            this.Column2.FillWeight = 89.54315F;
            this.Column2.HeaderText = "充值金额";
            this.Column2.Increment = 1D;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = DataGridViewTriState.True;
            // 
            // Column4
            // 
            this.Column4.BackgroundStyle.Class = "DataGridViewNumericBorder";
            this.Column4.BackgroundStyle.CornerType = eCornerType.Square;
            this.Column4.DataPropertyName = "AddMoney";
            this.Column4.FillWeight = 152.2843F;
            this.Column4.HeaderText = "当前余额";
            this.Column4.Increment = 1D;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = DataGridViewTriState.True;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "dt_EditTime";
            this.Column6.FillWeight = 89.54315F;
            this.Column6.HeaderText = "充值日期";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "dt_LastTime";
            this.Column7.HeaderText = "到期日期";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "UserName";
            this.Column5.HeaderText = "操作员";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "ShouChiJiName";
            this.Column9.HeaderText = "手持机名称";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // FormAddMoneyHistory
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(882, 311);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormAddMoneyHistory";
            this.Text = "充值历史报表";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.dtInputStart)).EndInit();
            ((ISupportInitialize)(this.dtInputStop)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((ISupportInitialize)(this.dateTimeInput1)).EndInit();
            ((ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
