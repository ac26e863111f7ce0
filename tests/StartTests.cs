/*
 * Exercises the login form and the main window on the shared UI thread. Each test does its form
 * work inside Do, which records messages and feature windows, and then checks the returned list
 * and the captured forms.
 */
using System.Linq;
using System.Windows.Forms;
using Recharge.UI;
using Xunit;
using static Recharge.Tests.AppFixture;

namespace Recharge.Tests
{
    [Collection("App")]
    public class StartTests
    {
        [Fact]
        public void Login_SeededOperatorSetsSession_WrongPasswordAndEmptyNameRefused()
        {
            FrmLogin wrong = null, empty = null, right = null;
            // The three logins run in this order inside one Do, so the two refusal messages must
            // appear in the same order; the last login sets the shared Pub session.
            var shown = Do(() =>
            {
                wrong = Login("admin", "bad");
                empty = Login("", "");
                right = Login("admin", "123456");
            });
            Assert.NotEqual(DialogResult.OK, wrong.DialogResult);
            Assert.NotEqual(DialogResult.OK, empty.DialogResult);
            Assert.Equal(new[] { "提示:操作员或密码错误！", "提示:请输入操作员！" }, shown);
            Assert.Equal(DialogResult.OK, right.DialogResult);
            Assert.Equal("admin", Pub.UserName);
            Assert.Equal("123456", Pub.Pwd);
            Assert.True(Pub.UserId > 0);
            Assert.Equal(7, Pub.ModelVillage.i_CardChannel);
            Assert.Equal("123456", Pub.StrCardPassWord);
        }

        [Fact]
        public void FormMain_EachMenuEntryOpensItsScreen()
        {
            FormMain main = null;
            Panel work = null;
            var shown = Do(() =>
            {
                main = new FormMain();
                main.Show();
                work = Get<Panel>(main, "panelMain");
                // Each of these six entries must open a modal window derived from frmBase, because
                // only such windows are recorded by class name and closed by Do's timer.
                foreach (string menu in new[] { "menuAddUser", "menuAddMoney", "menuAddTimes", "menuCutUser", "menuFillUser", "menuZxUser" })
                {
                    Get<ToolStripMenuItem>(main, menu).PerformClick();
                }
                // These two entries place their screen inside panelMain instead; the
                // single-control checks require the second screen to replace the first rather than
                // sit beside it.
                Get<ToolStripMenuItem>(main, "menuCutUsers").PerformClick();
                Assert.IsType<FormCutUsers>(Assert.Single(work.Controls.Cast<Control>()));
                Get<ToolStripMenuItem>(main, "menuAddMoneyHistory").PerformClick();
            });
            Assert.Equal(new[] { "FormAddUser", "FormAddMoney", "FormAddTimes", "FormCutUser", "FormFillUser", "FormZxUser" }, shown);
            Assert.IsType<FormAddMoneyHistory>(Assert.Single(work.Controls.Cast<Control>()));
            // The window belongs to the UI thread, so closing it goes through Run.
            Run(() => main.Close());
        }
    }
}
