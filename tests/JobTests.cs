/*
 * Drives the program's forms as a user would and checks the outcome on the card, in the database
 * and on screen. Controls are found by name with Get<T>, and event handlers are run by name with
 * Click. Do answers the message boxes in turn with the DialogResults given and returns the texts
 * they showed. Most tests first open an account with OpenAccount on a blank card. Copying,
 * deleting and rewriting CardFile's bytes stands for swapping cards in the reader or taking the
 * card out.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Recharge.UI;
using Xunit;
using static Recharge.Tests.AppFixture;

namespace Recharge.Tests
{
    /// <summary>
    /// 各功能窗体：设置控件、调用按钮事件、回答消息框，检查卡、数据库和界面
    /// </summary>
    [Collection("App")]
    public class JobTests
    {
        /// <summary>
        /// Used to check what the forms saved.
        /// </summary>
        private readonly BLL.m_Person _bllPerson = new BLL.m_Person();
        private readonly BLL.m_Card _bllCard = new BLL.m_Card();

        /// <summary>
        /// 在空白卡上开户，充值 money 元（setup 可再改界面），不打印；返回用户编号
        /// </summary>
        private static string OpenAccount(string name, string money, string idCard, Action<FormAddUser> setup = null)
        {
            BlankCard();
            string code = null;
            // The second answer, Cancel, turns down the receipt print;
            // Receipt_PrintChosenWithoutPrinter answers OK there and reaches the printer.
            var shown = Do(() =>
            {
                FormAddUser form = new FormAddUser();
                // The form fills in the next free number before anything is typed, and that number
                // becomes the new account's code.
                code = Get<TextBox>(form, "txt_perid").Text;
                Get<TextBox>(form, "txt_name").Text = name;
                Get<TextBox>(form, "txt_deposit").Text = "20";
                Get<TextBox>(form, "txt_identitycard").Text = idCard;
                Get<TextBox>(form, "l_oneaddmoney").Text = money;
                setup?.Invoke(form);
                Click(form, "btn_startuser_Click");
                // After a successful write the form moves on to the next number, for example 300
                // to 301.
                Assert.Equal((int.Parse(code) + 1).ToString(), Get<TextBox>(form, "txt_perid").Text);
            }, DialogResult.OK, DialogResult.Cancel);
            Assert.Equal("提示:写卡成功！", shown.Last());
            return code;
        }

        /// <summary>
        /// Fields as Read in CardReaderTests: [1] is the number and [2] the balance.
        /// </summary>
        private static string[] ReadCard()
        {
            string msg = null;
            Run(() => Assert.True(Pub.OperateCard.ReadCardDateAndMoney(out msg), msg));
            return msg.Split(',');
        }

        private Model.m_Person Person(string code)
        {
            // Single fails if the code matches no person or more than one.
            return _bllPerson.GetModelList("vc_code='" + code + "'").Single();
        }

        [Fact]
        public void AddUser_WritesCardAndSavesAccount_EmptyNameRefused()
        {
            string code = OpenAccount("张三", "50", "ID-ADD");
            // The card carries the new number and the 50 paid in.
            Assert.Equal(new[] { code, "50" }, ReadCard().Skip(1).Take(2));
            Model.m_Person person = Person(code);
            Assert.Equal("张三", person.vc_Name);
            Assert.Equal(20, person.i_deposit);
            Model.m_Card card = _bllCard.GetModelList("vc_code='" + code + "'").Single();
            Assert.Equal(50, card.i_CurrentMoney);
            // A record opened at the desk machine is stored with handset -1.
            Assert.Equal(-1, card.ShouchiJiID);

            // The first click has an empty name; the second has a name but a full-width deposit,
            // which is refused like a missing one.
            var shown = Do(() =>
            {
                FormAddUser form = new FormAddUser();
                Get<TextBox>(form, "txt_deposit").Text = "20";
                Click(form, "btn_startuser_Click");
                // 输入法打出的全角数字
                Get<TextBox>(form, "txt_name").Text = "全角";
                Get<TextBox>(form, "txt_deposit").Text = "２０";
                Click(form, "btn_startuser_Click");
            });
            // The messages come back in click order.
            Assert.Contains("用户名不能为空！", shown[0]);
            Assert.Contains("请输入押金金额！", shown[1]);
        }

        [Fact]
        public void Receipt_PrintChosenWithoutPrinter_ShowsPrintErrorAndKeepsAccount()
        {
            BlankCard();
            string code = null;
            var shown = Do(() =>
            {
                FormAddUser form = new FormAddUser();
                code = Get<TextBox>(form, "txt_perid").Text;
                Get<TextBox>(form, "txt_name").Text = "收据";
                Get<TextBox>(form, "txt_deposit").Text = "0";
                Get<TextBox>(form, "l_oneaddmoney").Text = "10";
                try
                {
                    Click(form, "btn_startuser_Click");
                }
                catch (NullReferenceException)
                {
                    // Mono 的 StandardPrintController.OnEndPrint 在没有开始的打印上抛出（程序中由 ThreadException 记录）
                }
            }, DialogResult.OK, DialogResult.OK);
            // With printing chosen and no printer installed, the print error is the last message
            // shown.
            Assert.Equal("打印出错:No printers are installed.", shown.Last());
            // The account was saved before the failed print, so it stays.
            Assert.Equal("收据", Person(code).vc_Name);
        }

        [Fact]
        public void AddMoney_TopsUpAndReverses_NoAmountRefused()
        {
            string code = OpenAccount("充值", "50", "ID-MONEY");
            FormAddMoney form = null;
            var shown = Do(() =>
            {
                form = new FormAddMoney();
                // Reading the card fills the form; the first add has no amount and is refused.
                Click(form, "btn_read_Click");
                Click(form, "btn_add_Click");
                // A full-width amount is refused with the same message.
                Get<TextBox>(form, "l_oneaddmoney").Text = "５０";
                Click(form, "btn_add_Click");
                // The 50 button sets the amount, so the balance goes from 50 to 100.
                Click(form, "btn_fifty_Click");
                Click(form, "btn_add_Click");
            }, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.Cancel);
            Assert.Equal(new[] { "提示:请选择充值金额！", "提示:请选择充值金额！" }, shown.Take(2));
            Assert.Equal("100", Get<Label>(form, "l_currentmoney").Text);
            Assert.Equal("100", ReadCard()[2]);
            System.Data.DataRow row = _bllCard.GetHistoryList(code).Tables[0].Rows[0];
            // The top-up record's last and current amounts add up to the new balance: 50 + 50 =
            // 100.
            Assert.Equal(100, Convert.ToDouble(row["i_LastMoney"]) + Convert.ToDouble(row["i_CurrentMoney"]));

            // Saved so the reversal below can be shown to leave the stop date alone.
            DateTime? stop = Person(code).dt_StopTime;
            shown = Do(() =>
            {
                Get<TextBox>(form, "l_oneaddmoney").Text = "30";
                // The reversal uses the same form and card: 100 − 30 = 70.
                Click(form, "btn_cut_Click");
            });
            Assert.Equal("提示:保存数据库成功！", shown.Single());
            Assert.Equal("70", ReadCard()[2]);
            // The reversal is stored as a negative current amount.
            Assert.Equal(-30, _bllCard.GetModelList("vc_code='" + code + "'").Last().i_CurrentMoney);
            Assert.Equal(stop, Person(code).dt_StopTime);
        }

        [Fact]
        public void AddMoney_StopDateFollowsEachCard_KeptWhenRefusedOrNotWritten()
        {
            OpenAccount("三个月", "10", "ID-LATER");
            // The card bytes are kept so they can be put back into the reader later.
            byte[] later = File.ReadAllBytes(CardFile);
            // A monthly account opened with the ten button and the amount box left empty.
            string code = OpenAccount("包月卡", "", "ID-MONTH", form =>
            {
                Get<ComboBox>(form, "cb_month").SelectedItem = "包月";
                Click(form, "btn_ten_Click");
            });
            byte[] monthly = File.ReadAllBytes(CardFile);
            DateTime stop = Person(code).dt_StopTime.Value;
            DateTimePicker picker = null;
            var shown = Do(() =>
            {
                FormAddMoney form = new FormAddMoney();
                picker = Get<DateTimePicker>(form, "dt_stoptime");
                // Reading the other card first, then the monthly one, checks that the picker shows
                // the monthly card's own stop date.
                File.WriteAllBytes(CardFile, later);
                Click(form, "btn_read_Click");
                File.WriteAllBytes(CardFile, monthly);
                Click(form, "btn_read_Click");
                Assert.Equal(stop, picker.Value);
                // 包月 40 次，充正 3 个月 120 次
                Click(form, "btn_fifty_Click");
                Click(form, "btn_cut_Click");
                // The refused reversal leaves the picker's date as it was.
                Assert.Equal(stop, picker.Value);
                picker.Value = stop.AddYears(1);
                // With the card gone, the add fails to write after the date was moved a year on.
                File.Delete(CardFile);
                Click(form, "btn_add_Click");
                // The monthly card is put back so later tests find one.
                File.WriteAllBytes(CardFile, monthly);
            });
            Assert.Equal(new[] { "提示:充正金额有误！", "提示:写卡失败！" }, new[] { shown[0], shown.Last() });
            // Neither the refusal nor the failed write changed the saved stop date.
            Assert.Equal(stop, Person(code).dt_StopTime);
        }

        [Fact]
        public void AddTimes_SavesNewStopDate()
        {
            string code = OpenAccount("包月", "10", "ID-TIMES");
            DateTime stop = DateTime.Today.AddMonths(6);
            var shown = Do(() =>
            {
                FormAddTimes form = new FormAddTimes();
                Click(form, "btn_read_Click");
                Assert.Equal(code, Get<Label>(form, "l_perid").Text);
                Get<DateTimePicker>(form, "dt_stoptime").Value = stop;
                Click(form, "btn_add_Click");
            });
            Assert.Equal("提示:保存数据库成功！", shown.Last());
            // Compared by date only.
            Assert.Equal(stop, Person(code).dt_StopTime.Value.Date);
            // Two card records: the one from opening the account and the one from this change.
            Assert.Equal(2, _bllCard.GetModelList("vc_code='" + code + "'").Count);

            shown = Do(() =>
            {
                FormAddTimes form = new FormAddTimes();
                Click(form, "btn_read_Click");
                Get<DateTimePicker>(form, "dt_stoptime").Value = stop.AddYears(1);
                // Without a card the write fails, and the saved stop date stays six months out.
                File.Delete(CardFile);
                Click(form, "btn_add_Click");
            });
            Assert.Equal("提示:写卡失败！", shown.Last());
            Assert.Equal(stop, Person(code).dt_StopTime.Value.Date);
        }

        [Fact]
        public void CutUser_ReportsLost_EmptyIdRefused_AndPeoplePageLists()
        {
            string code = OpenAccount("挂失", "50", "ID-CUT");
            FormMain main = null;
            DataGridView grid = null;
            Do(() =>
            {
                main = new FormMain();
                main.Show();
                // The menu shows its page as a form placed first in panelMain.
                Get<ToolStripMenuItem>(main, "menuCutUsers").PerformClick();
                Form page = (Form)Get<Panel>(main, "panelMain").Controls[0];
                grid = Get<DataGridView>(page, "dgvList");
                // Before searching, the page lists every person.
                Assert.Equal(_bllPerson.GetModelList("").Count, grid.Rows.Count);
                Get<TextBox>(page, "txt_identitycard").Text = "ID-CUT";
                Click(page, "btnOK_Click");
            });
            // The identity-card search leaves just this account's row, whose first cell is the
            // code.
            Assert.Equal(code, grid.Rows.Cast<DataGridViewRow>().Single().Cells[0].Value);
            Run(() => main.Close());

            var shown = Do(() =>
            {
                FormCutUser form = new FormCutUser();
                // The first click has no identity card and is refused.
                Click(form, "btnOK_Click");
                Get<TextBox>(form, "txt_identitycard").Text = "ID-CUT";
                Click(form, "btnOK_Click");
                Click(form, "btnCutUser_Click");
            });
            Assert.Equal(new[] { "提示:请输入要查找的身份证信息！", "提示:挂失成功！" }, shown);
            // After the loss report the person's state is 3, and field 2 of the card reads 1.
            Assert.Equal(3, Person(code).i_State);
            Assert.Equal("1", ReadCard()[2]);
        }

        [Fact]
        public void FillUser_MovesBalanceToNewNumber()
        {
            string code = OpenAccount("补卡", "50", "ID-FILL");
            // The next free number becomes the number of the replacement card.
            string newCode = (_bllPerson.GetMaxPersonId() + 1).ToString();
            var shown = Do(() =>
            {
                FormFillUser form = new FormFillUser();
                Click(form, "btn_read_Click");
                Assert.Equal("50", Get<Label>(form, "l_currentmoney").Text);
                Get<TextBox>(form, "txtCardNo").Text = newCode;
                byte[] card = File.ReadAllBytes(CardFile);
                // Without a card the add fails and no person is created under the new number.
                File.Delete(CardFile);
                Click(form, "btn_add_Click");
                Assert.False(_bllPerson.Exists(newCode));
                // Once the card is back, the same add succeeds.
                File.WriteAllBytes(CardFile, card);
                Click(form, "btn_add_Click");
            });
            // shown[1] is the failed write, and the last message is the success.
            Assert.Equal(new[] { "提示:写卡失败！", "提示:写卡成功！" }, new[] { shown[1], shown.Last() });
            Assert.Equal("补卡", Person(newCode).vc_Name);
            Assert.Equal(newCode, Person(newCode).vc_CardCode);
            // The balance of 50 moves to the new number as one record and is also written to the
            // card.
            Assert.Equal(50, _bllCard.GetModelList("vc_code='" + newCode + "'").Single().i_CurrentMoney);
            Assert.Equal(new[] { newCode, "50" }, ReadCard().Skip(1).Take(2));
        }

        [Fact]
        public void FillUserAndZxUser_HolderWithoutCardRecordOrOpenDate_ButtonStaysOff()
        {
            string code = (_bllPerson.GetMaxPersonId() + 1).ToString();
            // A person with no card record, whose card is written straight through OperateCard.
            _bllPerson.Add(new Model.m_Person { vc_Code = code, vc_CardCode = code, vc_Name = "无卡" });
            BlankCard();
            string msg;
            Run(() => Assert.True(Pub.OperateCard.WriteCardgl(code, "20271231", "50", 0, out msg), msg));
            ButtonX fill = null, close = null;
            var shown = Do(() =>
            {
                FormFillUser fillForm = new FormFillUser();
                Click(fillForm, "btn_read_Click");
                fill = Get<ButtonX>(fillForm, "btnFillUser");
                FormZxUser zxForm = new FormZxUser();
                Click(zxForm, "btn_read_Click");
                close = Get<ButtonX>(zxForm, "btnZxUser");
            });
            // Both forms report that no card record was found and leave their action buttons
            // disabled.
            Assert.Equal(new[] { "提示:未查询到对应的卡信息！", "提示:未查询到对应的卡信息！" }, shown);
            Assert.False(fill.Enabled);
            Assert.False(close.Enabled);
        }

        [Fact]
        public void ZxUser_ClosesHolderAndRecordsZeroing()
        {
            string code = OpenAccount("注销", "50", "ID-ZX");
            var shown = Do(() =>
            {
                FormZxUser form = new FormZxUser();
                Click(form, "btn_read_Click");
                Click(form, "btn_add_Click");
            });
            Assert.Equal("提示:用户【注销】注销成功", shown.Last());
            Assert.Equal(3, Person(code).i_State);
            Model.m_Card zeroing = _bllCard.GetModelList("vc_code='" + code + "'").Last();
            // Closing the account stores a zeroing record that takes the 50 balance down to 0:
            // last 50, current −50.
            Assert.Equal(new[] { 50f, -50f }, new[] { zeroing.i_LastMoney, zeroing.i_CurrentMoney });
        }

        [Fact]
        public void History_ListsTodayFiltersHandsetExports_StartAfterStopRefused()
        {
            string code = OpenAccount("报表", "50", "ID-HIST");
            // An extra record from handset 8 today, which the desk filter must drop.
            _bllCard.Add(new Model.m_Card { vc_Code = code, i_CurrentMoney = 5, dt_EditTime = DateTime.Now, ShouchiJiID = 8 });
            string folder = Path.Combine(Folder, "report");
            // The folder is emptied so the single export file can be counted.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            FormMain main = null;
            int today = 0, desk = 0;
            var shown = Do(() =>
            {
                main = new FormMain();
                main.Show();
                Get<ToolStripMenuItem>(main, "menuAddMoneyHistory").PerformClick();
                Form page = (Form)Get<Panel>(main, "panelMain").Controls[0];
                DataGridView grid = Get<DataGridView>(page, "dgvList");
                today = grid.Rows.Count;
                // Set through ComboBoxEx.SelectedValue, which looks the value up in the bound
                // list.
                Get<ComboBoxEx>(page, "comboBoxExHandSets").SelectedValue = "-1";
                Click(page, "btnSearch_Click");
                desk = grid.Rows.Count;
                Get<FolderBrowserDialog>(page, "folderBrowserDialog1").SelectedPath = folder;
                Click(page, "ExportExcel_Click");
                var start = Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(page, "dtInputStart");
                // Moving the start two days later puts it after the end, so the next search is
                // refused.
                start.Value = start.Value.AddDays(2);
                Click(page, "btnSearch_Click");
                main.Close();
            });
            // The page's default view is compared with the same query over today for all handsets
            // (0).
            int expected = _bllCard.GetHistoryListByEquNum(DateTime.Today, DateTime.Today.AddDays(1), 0).Tables[0].Rows.Count;
            Assert.Equal(expected, today);
            // The desk filter drops only the handset-8 record.
            Assert.Equal(expected - 1, desk);
            Assert.Single(Directory.GetFiles(folder, "充值记录报表_*.xls"));
            Assert.Equal("错误:开始日期应在结束日期之前", shown.Last());
        }
    }
}
