/*
 * Builds a small modal dialog in place of the standard message box. The private constructor lays
 * out the text, an optional system icon and either OK or OK/Cancel buttons; the static Show
 * overloads create, show and dispose it and return the clicked button's DialogResult. The form
 * grows or shrinks to fit its content.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common.MessageBoxEx
{
    /// <summary>
    /// 模式消息框，文字中的 || 显示为换行
    /// </summary>
    public class MessageBoxEx : Form
    {
        private MessageBoxEx(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            this.Text = caption;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Padding = new Padding(12);
            // RightToLeft flow puts the first-added button at the right edge, so Cancel, added
            // before OK, appears to the right of OK.
            FlowLayoutPanel buttonPanel = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, AutoSize = true };
            if (buttons == MessageBoxButtons.OKCancel)
            {
                buttonPanel.Controls.Add(new Button { Text = "取消", DialogResult = DialogResult.Cancel });
                // Esc maps to Cancel only for OKCancel; every other button value, YesNo included,
                // gets just the OK button.
                this.CancelButton = (Button)buttonPanel.Controls[0];
            }
            Button btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK };
            buttonPanel.Controls.Add(btnOK);
            // Enter triggers OK.
            this.AcceptButton = btnOK;
            // Added before the icon and the button panel: later-added docked controls lay out
            // first, so the panel takes the bottom, the icon takes the left and the label fills
            // the rest.
            Label lblText = new Label { Text = text.Replace("||", Environment.NewLine), AutoSize = true, Dock = DockStyle.Fill, MinimumSize = new Size(200, 40), Padding = new Padding(8) };
            this.Controls.Add(lblText);
            // Icons other than the four handled ones, e.g. None, map to null, so no picture box is
            // added.
            Icon image = IconOf(icon);
            if (image != null)
            {
                this.Controls.Add(new PictureBox { Image = image.ToBitmap(), Size = new Size(40, 40), SizeMode = PictureBoxSizeMode.CenterImage, Dock = DockStyle.Left });
            }
            this.Controls.Add(buttonPanel);
        }

        private static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Question:
                    return SystemIcons.Question;
                // Exclamation shares Warning's enum value, so the Exclamation call in FrmLogin
                // shows this icon.
                case MessageBoxIcon.Warning:
                    return SystemIcons.Warning;
                case MessageBoxIcon.Error:
                    return SystemIcons.Error;
                case MessageBoxIcon.Information:
                    return SystemIcons.Information;
                default:
                    return null;
            }
        }

        public static DialogResult Show(string text)
        {
            // Shorthand with a fixed caption, OK only and no icon.
            return Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // using disposes the form after ShowDialog returns, because a form shown modally is
            // not disposed when it closes.
            using (MessageBoxEx box = new MessageBoxEx(text, caption, buttons, icon))
            {
                return box.ShowDialog();
            }
        }
    }
}
