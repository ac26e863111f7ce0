/*
 * Base form for function pages. The constructor builds a bold white title label inside a
 * steel-blue strip at the top and an empty work-area panel below it, and FormTitle reads and
 * writes that label's text. Neither panel gets a size or dock here, so derived forms size them and
 * add their controls to panelWorkArea.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 功能窗体基类：上方标题栏 panelTitle 显示 FormTitle，下方 panelWorkArea 放功能控件
    /// </summary>
    public class frmBase : Form
    {
        protected Panel panelTitle;
        protected Panel panelWorkArea;
        private Label lblTitle;

        public frmBase()
        {
            this.panelTitle = new Panel();
            this.panelWorkArea = new Panel();
            this.lblTitle = new Label();
            // Layout is suspended while the children are configured and resumed with false, which
            // leaves layout to the next real pass.
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Fill;
            this.lblTitle.Font = new Font("宋体", 10.5F, FontStyle.Bold);
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = Color.SteelBlue;
            this.panelTitle.Controls.Add(this.lblTitle);
            // Both panels are offset one pixel from the left, and the title strip one pixel from
            // the top.
            this.panelTitle.Location = new Point(1, 1);
            this.panelTitle.Name = "panelTitle";
            // 
            // panelWorkArea
            // 
            this.panelWorkArea.BackColor = SystemColors.Control;
            // A Y of 29 leaves room below the title strip, which starts at Y 1.
            this.panelWorkArea.Location = new Point(1, 29);
            this.panelWorkArea.Name = "panelWorkArea";
            // 
            // frmBase
            // 
            this.Controls.Add(this.panelWorkArea);
            // The work area is added first, so where the two panels overlap it is drawn in front
            // of the title strip.
            this.Controls.Add(this.panelTitle);
            this.MaximizeBox = false;
            this.panelTitle.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 标题栏文字
        /// </summary>
        public string FormTitle
        {
            get { return this.lblTitle.Text; }
            set { this.lblTitle.Text = value; }
        }
    }
}
